using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Droid;
using MvvmCross;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>
    /// The order archive, opened as the app opens it: the stored orders listed and filtered, and
    /// the actions on a tapped order reaching the web API stand-in.
    /// </summary>
    public class OrderArchiveTests : IDisposable
    {
        private readonly MobileHandelServer server = new MobileHandelServer();
        private List<Activity> screens;

        public OrderArchiveTests()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());
            UserDialogs.Answers.Clear();
        }

        public void Dispose() => server.Dispose();

        private static T Get<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        private Activity Screen => screens.Last(s => !s.IsFinishing);

        private T View<T>(int id) where T : Android.Views.View => Screen.FindViewById<T>(id);

        private static Order NewOrder(string customer, DateTime issued, decimal gross) => new Order
        {
            ContractorId = 2, Customer = new Buyer { Id = 2, Name = customer }, IssueDate = issued, PaymentDate = issued.AddDays(14), DocumentStatus = DocumentStatus.NotSent,
            PaymentForm = new PaymentForm { Id = 3, Name = "Przelew", Days = 14 },
            Positions = new List<OrderItem> { new OrderItem { ProductId = 1, ProductCode = "CHL-ZYT", ProductName = "Chleb żytni", PositionName = "Chleb żytni", Unit = "szt", Quantity = 1m, Vat = 5m, PriceNet = gross / 1.05m, PriceGross = gross, ValueNet = gross / 1.05m, ValueGross = gross } },
            NetValue = Math.Round(gross / 1.05m, 2), VatValue = gross - Math.Round(gross / 1.05m, 2), GrossValue = gross
        };

        /// <summary>A device logged in to the web API stand-in with the orders stored; those marked are sent first.</summary>
        private void Start(params (Order order, bool sent)[] orders)
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            (Get<IPreferencesService>().IsLogged, Get<IPreferencesService>().LoggedUserId, Get<IPreferencesService>().SearchAutomaticallyAfter) = (true, 1, 3);
            foreach (var (order, sent) in orders)
            {
                Get<IOrderDataAdapter>().InsertOrReplaceOrder(order);
                if (sent)
                    Assert.True(Get<IOrderService>().SendOrder(order).Result.IsCorrect);
            }
        }

        private RecyclerView OpenArchive(int rows)
        {
            Get<INavigationService>().Navigate<OrderArchiveViewModel>();
            Assert.Equal("OrderArchiveView", Screen.GetType().Name);
            var list = View<RecyclerView>(Resource.Id.list);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == rows, TimeSpan.FromSeconds(10)), $"{list.ChildCount} rows");
            return list;
        }

        // Null while the list lays its rows out again.
        private static string Text(Android.Views.View row, int id) => row?.FindViewById<TextView>(id)?.Text;

        /// <summary>Taps the row and picks the action the actions dialog offers under that text.</summary>
        private static void Pick(Android.Views.View row, params object[] answers)
        {
            foreach (var answer in answers)
                UserDialogs.Answers.Enqueue(answer);
            row.PerformClick();
        }

        [Fact]
        public void TheArchiveFilteredByDateShowsTheStoredOrdersOfThoseDaysWithTheirTotals()
        {
            var day = new DateTime(2026, 3, 10);
            Start((NewOrder("Sklep Spożywczy Zakątek", day.AddDays(-1).AddHours(9), 10m), false), (NewOrder("Piekarnia Kłos", day.AddHours(8), 20m), false),
                (NewOrder("Delikatesy Ania", day.AddDays(1).AddHours(18), 30m), false), (NewOrder("Sklep Spożywczy Zakątek", day.AddDays(2), 40m), false));
            var list = OpenArchive(4);
            var archive = Screen;

            View<ImageView>(Resource.Id.searchFilterImage).PerformClick();
            Assert.Equal("DocumentFilterView", Screen.GetType().Name);
            View<EditText>(Resource.Id.filterDateFrom).Text = "2026-03-10";
            View<EditText>(Resource.Id.filterDateTo).Text = "2026-03-11";
            View<Button>(Resource.Id.filterApply).PerformClick();

            Assert.Same(archive, Screen);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 2, TimeSpan.FromSeconds(10)), $"{list.ChildCount} rows");
            Assert.Equal(new[] { "Delikatesy Ania", "Piekarnia Kłos" }, Enumerable.Range(0, 2).Select(i => Text(list.GetChildAt(i), Resource.Id.orderCustomer)));
            Assert.Equal("2", View<TextView>(Resource.Id.numberOfDocuments).Text);
            Assert.Equal("50", View<TextView>(Resource.Id.sumGross).Text);
        }
        [Fact]
        public void ASentOrderCancelledFromTheArchiveIsCancelledOnTheServer()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            Get<IPermissionsService>().IsCanCancelOrder = true;
            var list = OpenArchive(1);
            Assert.Equal("Wysłane", Text(list.GetChildAt(0), Resource.Id.orderStatus));

            Pick(list.GetChildAt(0), "Anuluj dokument");

            Assert.True(SpinWait.SpinUntil(() => Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus == DocumentStatus.CancelledSent, TimeSpan.FromSeconds(10)));
            Assert.True((bool)server.Received("AddNewOrder").Single()["Canceled"]);
            Assert.True(SpinWait.SpinUntil(() => Text(list.GetChildAt(0), Resource.Id.orderStatus) == "Anulowane", TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public async Task CancellingAnOrderTheServerNoLongerAllowsToCancelIsRefusedAndTheOrderStaysSent()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m);
            Start((order, true));
            Get<IPermissionsService>().IsCanCancelOrder = true;
            Assert.True((await Get<IMobileHandelRepository>().CancelOrder(order.HMId)).IsSucceed);
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Anuluj dokument");

            Assert.True(SpinWait.SpinUntil(() => server.Requests.Count(r => r.Contains("/CanCancelOrder?")) == 1, TimeSpan.FromSeconds(10)), string.Join(Environment.NewLine, server.Requests));
            Assert.Single(server.Requests, r => r.Contains("/CancelOrder?"));
            Assert.Equal(DocumentStatus.Sended, Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus);
            Assert.Equal("Wysłane", Text(list.GetChildAt(0), Resource.Id.orderStatus));
        }

        [Fact]
        public void TheSentOrdersPdfIsDownloadedFromTheServerIntoTheDownloadFolder()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            var file = Path.Combine(screens[0].GetExternalFilesDir("Download").AbsolutePath, $"ZAM_1_{DateTime.Today:yyyy}.pdf");
            if (File.Exists(file))
                File.Delete(file);
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Drukuj zamówienie", true, "Pobierz PDF");

            Assert.True(SpinWait.SpinUntil(() => File.Exists(file) && File.ReadAllText(file).EndsWith("%%EOF"), TimeSpan.FromSeconds(10)));
            var pdf = File.ReadAllText(file);
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains($"(Zamowienie ZAM/1/{DateTime.Today:yyyy}) Tj", pdf);
            Assert.Contains("CHL-ZYT", pdf);
        }

        [Fact]
        public void TheFilterRefusesAnUnreadableDateAndARangeEndingBeforeItStartsAndIsKeptForTheUser()
        {
            Start((NewOrder("Piekarnia Kłos", new DateTime(2026, 3, 10, 23, 30, 0), 20m), false), (NewOrder("Delikatesy Ania", new DateTime(2026, 3, 12), 30m), false));
            var list = OpenArchive(2);
            View<ImageView>(Resource.Id.searchFilterImage).PerformClick();
            var filter = Screen;

            View<EditText>(Resource.Id.filterDateFrom).Text = "10.03.2026";
            View<Button>(Resource.Id.filterApply).PerformClick();
            Assert.False(filter.IsFinishing);
            View<EditText>(Resource.Id.filterDateFrom).Text = "2026-03-11";
            View<EditText>(Resource.Id.filterDateTo).Text = "2026-03-10";
            View<Button>(Resource.Id.filterApply).PerformClick();
            Assert.False(filter.IsFinishing);
            View<EditText>(Resource.Id.filterDateFrom).Text = "";
            View<EditText>(Resource.Id.filterContractor).Text = " kłos ";
            View<Button>(Resource.Id.filterApply).PerformClick();

            Assert.True(filter.IsFinishing);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 1, TimeSpan.FromSeconds(10)), $"{list.ChildCount} rows");
            Assert.Equal("Piekarnia Kłos", Text(list.GetChildAt(0), Resource.Id.orderCustomer));
            Screen.Finish();
            var reopened = OpenArchive(1);
            Assert.Equal("Piekarnia Kłos", Text(reopened.GetChildAt(0), Resource.Id.orderCustomer));
        }
    }
}
