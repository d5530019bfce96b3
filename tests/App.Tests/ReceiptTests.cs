using Android.App;
using Android.Widget;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Droid;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>Receipts through their screens, with the web API stand-in as the back office.</summary>
    public class ReceiptTests : IDisposable
    {
        private readonly MobileHandelServer server = new MobileHandelServer();
        private List<Activity> screens;

        public ReceiptTests() => RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());

        public void Dispose() => server.Dispose();

        private static T Get<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        private void Start()
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
        }

        // The screen of that type once it has opened.
        private T Screen<T>() where T : Activity
        {
            Assert.True(SpinWait.SpinUntil(() => screens.LastOrDefault() is T, TimeSpan.FromSeconds(10)), $"{typeof(T).Name} did not open");
            return (T)screens.Last();
        }

        private static Recipt NewRecipt() => new Recipt
        {
            ContractorId = 2, ContractorName = "Sklep Spożywczy Zakątek", ContractorNip = "7751001452", IssueDate = DateTime.Now, PaymentFormId = 1, ShowGrossPrices = true,
            Items = new List<ReciptItem>
            {
                new ReciptItem { ProductId = 1, ProductCode = "CHL-ZYT-500", ProductName = "Chleb żytni 500 g", Unit = "szt", Quantity = 4, Vat = 5, PriceGross = 5.49m, ValueNet = 20.91m, ValueGross = 21.96m,
                    SelectedWarehousesQuantities = new List<ReciptProductQuantityItem> { new ReciptProductQuantityItem { ProductId = 1, WarehouseId = 2, Quantity = 4 } } },
                new ReciptItem { ProductId = 5, ProductCode = "WOD-MIN-15", ProductName = "Woda mineralna niegazowana 1,5 l", Unit = "szt", Quantity = 6, Vat = 23, PriceGross = 2.29m, ValueNet = 11.17m, ValueGross = 13.74m }
            }
        };

        [Fact]
        public async Task AReceiptIsPaidSavedAndSentAndTheListsSearchFindsIt()
        {
            Start();
            _ = Get<INavigationService>().Navigate<ReciptSummaryViewModel, Recipt>(NewRecipt());
            var summary = Screen<MobileHandel.Droid.Views.Receipts.ReciptSummaryView>();
            Assert.Equal("35.70", summary.FindViewById<TextView>(Resource.Id.reciptSummaryGross).Text.Replace(',', '.'));
            summary.FindViewById<Button>(Resource.Id.reciptSummaryNext).PerformClick();

            var payment = Screen<MobileHandel.Droid.Views.Receipts.ReciptPaymentView>();
            payment.FindViewById<EditText>(Resource.Id.reciptPaymentPaid).Text = "50,00";
            Assert.Equal("14.30", payment.FindViewById<TextView>(Resource.Id.reciptPaymentChange).Text.Replace(',', '.'));
            payment.FindViewById<Button>(Resource.Id.reciptPaymentPay).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => payment.IsFinishing, TimeSpan.FromSeconds(10)));
            var sent = Assert.Single(server.Received("AddNewReciptWithWarnings"));
            Assert.Equal(2, (int)sent["Buyer"]["Id"]);
            Assert.Equal(new[] { "CHL-ZYT-500", "WOD-MIN-15" }, sent["Positions"].Select(p => (string)p["Code"]));
            Assert.Equal(2, (int)sent["Positions"][0]["QuantitativeReservation"][0]["WarehouseId"]);
            var stored = Assert.Single(Get<IReciptDataAdapter>().GetAll().Model);
            Assert.Equal(DocumentStatus.Confirmed, stored.DocumentStatus);
            Assert.Equal($"PA/{(int)sent["Id"]}/{DateTime.Now.Year}", stored.Number);
            Assert.Equal(35.70m, stored.Paid);

            _ = Get<INavigationService>().Navigate<ReciptsViewModel>();
            var list = Screen<MobileHandel.Droid.Views.Receipts.ReciptsView>();
            list.FindViewById<SearchView>(Resource.Id.searchView).SetQuery("zakątek", true);
            var rows = list.FindViewById<MvxListView>(Resource.Id.searchResult);
            Assert.True(SpinWait.SpinUntil(() => rows.ChildCount == 1, TimeSpan.FromSeconds(10)));
            Assert.Equal(stored.Number, rows.GetChildAt(0).FindViewById<TextView>(Resource.Id.reciptNumber).Text);
            list.FindViewById<SearchView>(Resource.Id.searchView).SetQuery("kłos", true);
            Assert.True(SpinWait.SpinUntil(() => rows.ChildCount == 0, TimeSpan.FromSeconds(10)));

            list.FindViewById<SearchView>(Resource.Id.searchView).SetQuery("", true);
            Assert.True(SpinWait.SpinUntil(() => rows.ChildCount == 1, TimeSpan.FromSeconds(10)));
            rows.GetChildAt(0).PerformClick();
            var details = Screen<MobileHandel.Droid.Views.Receipts.ReciptDetailsView>();
            Assert.Equal("Sklep Spożywczy Zakątek", details.FindViewById<TextView>(Resource.Id.reciptDetailsContractor).Text);
            Assert.Equal("Wysłany", details.FindViewById<TextView>(Resource.Id.reciptDetailsStatus).Text);
            Assert.Equal(2, details.FindViewById<MvxListView>(Resource.Id.reciptDetailsItems).ChildCount);

            await Get<INavigationService>().Navigate<ReciptsVisitOverviewViewModel, TaskModel>(new TaskModel { ContractorId = 2, StartDate = DateTime.Today });
            var overview = Screen<MobileHandel.Droid.Views.Receipts.ReciptsVisitOverviewView>();
            Assert.True(SpinWait.SpinUntil(() => overview.FindViewById<MvxListView>(Resource.Id.searchResult).ChildCount == 1, TimeSpan.FromSeconds(10)));
        }
    }
}
