using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Bluetooth;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Droid;
using MobileHandel.Droid.Workers;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views;
using Realms;
using Stubs.MobileHandelServer;
using Stubs.ThermalPrinter;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    /// <summary>
    /// Receipts taken on their screens for a contractor, with the web API stand-in as the back
    /// office: products picked with their deliveries or warehouse quantities, totals, payment,
    /// sending, the list, details and the visit's overview.
    /// </summary>
    public class ReceiptTests : AppTest
    {
        /// <summary>
        /// Polls the shown activity's class name for up to 10 seconds. On timeout the failure names
        /// the screen actually shown and appends the dialog messages, so a refusal that kept the
        /// screen from changing appears in the failure.
        /// </summary>
        private void WaitFor(string screen)
        {
            if (!SpinWait.SpinUntil(() => Screen.GetType().Name == screen, TimeSpan.FromSeconds(10)))
                Assert.Fail($"{screen} did not open, {Screen.GetType().Name} is shown{Environment.NewLine}{Dialogs}");
        }

        /// <summary>
        /// Text written to the captured console, where the tests look for dialog messages. Each
        /// check searches everything written so far, not just the latest message.
        /// </summary>
        private string Dialogs => console.ToString();

        /// <summary>
        /// A synchronized device, logged in to the back office: the bread of the server's data file
        /// with two deliveries in the car's warehouse and the water (gross retail prices), the shop
        /// and a cash payment form; receipts reserve as the reservation type says.
        /// </summary>
        private void Start(MH_DocumentReservationType reservation)
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            var preferences = Get<IPreferencesService>();
            (preferences.WebServiceUrl, preferences.ReciptReservationType, preferences.TypeOfReciptReservation) = (server.BaseUrl, reservation, MH_ReservationCreate.ReservationByWarehouseHierarchy);
            (preferences.DefaultPriceTypeForReceipts, preferences.DefaultPriceKindForReceipts) = (MH_PriceType.PriceA, MH_PriceKind.Gross);
            // Asserts the login, so a refused session stops the test here rather than at a later
            // screen.
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            var store = Get<IReciptDataAdapter>();
            // Bread has a product quantity of 150, the figure the verification message in the last
            // test quotes, and VAT 5; the water has VAT 23.
            store.InsertOrReplace(new Product { Id = 1, Code = "CHL-ZYT-500", Name = "Chleb żytni 500 g", Unit = "szt", Vat = 5m, Active = true, Quantity = 150m });
            store.InsertOrReplace(new Product { Id = 5, Code = "WOD-MIN-15", Name = "Woda mineralna niegazowana 1,5 l", Unit = "szt", Vat = 23m, Active = true, Quantity = 540m });
            // Bread's stock by warehouse: warehouse 1 (MAG) with 140 in stock and 120 for sale,
            // and warehouse 2 (AUTO1) with 30 of each. The quantity test's refusal quotes AUTO1's
            // 30.
            store.InsertOrReplace(new QuantityInWarehouse { Id = 1001, ProductId = 1, WarehouseId = 1, WarehouseCode = "MAG", WarehouseQuantity = 140m, HandelQuantity = 120m });
            store.InsertOrReplace(new QuantityInWarehouse { Id = 1002, ProductId = 1, WarehouseId = 2, WarehouseCode = "AUTO1", WarehouseQuantity = 30m, HandelQuantity = 30m });
            // Two bread deliveries in AUTO1: PZ/1 with 10 and PZ/2 with 20. The first test moves
            // its reservation from PZ/1 to PZ/2.
            store.InsertOrReplace(new ProductDelivery { Id = 11, ProductId = 1, Code = "PZ/1", DeliveryNumber = 1, IsDelivery = true, Stock = 10m, WarehouseId = 2, WarehouseCode = "AUTO1" });
            store.InsertOrReplace(new ProductDelivery { Id = 12, ProductId = 1, Code = "PZ/2", DeliveryNumber = 2, IsDelivery = true, Stock = 20m, WarehouseId = 2, WarehouseCode = "AUTO1" });
            // Both prices sit on price list 1, the shop's list, with the A type and gross kind the
            // preferences ask for.
            store.InsertOrReplace(new Price { Id = 1, ProductId = 1, PriceListId = 1, PriceType = MH_PriceType.PriceA, PriceKind = MH_PriceKind.Gross, Value = 5.49m });
            store.InsertOrReplace(new Price { Id = 2, ProductId = 5, PriceListId = 1, PriceType = MH_PriceType.PriceA, PriceKind = MH_PriceKind.Gross, Value = 2.29m });
            // Contractor 2 is the buyer every receipt here is opened for; its payment form 1 is
            // the cash form later sent as PaymentFormId.
            store.InsertOrReplace(new Contractor { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452", PriceListId = 1, PaymentFormId = 1 });
            store.InsertOrReplace(new PaymentForm { Id = 1, Name = "Gotówka" });
        }

        /// <summary>Opens a new receipt for the shop and picks the quantities into it on the product list.</summary>
        private ReciptSelectedProductsViewModel PickIntoNewRecipt(params string[] quantities)
        {
            // The view model is read straight after navigating, so the positions list checked at
            // the end belongs to this receipt.
            OnMainThread(() => Get<INavigationService>().Navigate<ReciptSelectedProductsViewModel, Contractor>(Get<IReciptDataAdapter>().Get<Contractor>(2).Model));
            var positions = (ReciptSelectedProductsViewModel)((MvxActivity)Screen).ViewModel;
            View<Button>(Resource.Id.reciptAddProductsButton).PerformClick();
            WaitFor("ReciptPoductsView");
            var list = View<RecyclerView>(Resource.Id.receipt_order_list);
            // Waits until both products have rows. Rows follow product order, so quantities[0]
            // goes to the bread and quantities[1] to the water, as the sent codes in the first
            // test show.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 2, TimeSpan.FromSeconds(10)));
            // An empty string leaves that product unpicked, e.g. ("2", "") picks only two breads.
            for (int i = 0; i < quantities.Length; i++)
                list.GetChildAt(i).FindViewById<EditText>(Resource.Id.productQuantity).Text = quantities[i];
            View<Button>(Resource.Id.receipt_order_ok).PerformClick();
            WaitFor("ReciptSelectedPoductsView");
            // Counts only non-empty quantities, e.g. ("40", "") expects one position. The wait
            // ensures the picks reached the view model before the caller reads it.
            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == quantities.Count(q => q != ""), TimeSpan.FromSeconds(10)));
            return positions;
        }

        // Taps the position's name and picks the action of that text.
        private void Choose(int row, string action)
        {
            // The answer is queued before the tap because the tap opens the action list that takes
            // it.
            UserDialogs.Answers.Enqueue(action);
            View<RecyclerView>(Resource.Id.recipt_selectedproducts_list).GetChildAt(row).FindViewById<TextView>(Resource.Id.productName).PerformClick();
        }

        [Fact]
        public void AReceiptWithTwoProductsOneFromAChosenDeliveryIsSavedAndSentAndTheListsSearchFindsIt()
        {
            // Delivery indication lets a position carry a reservation of named deliveries.
            Start(MH_DocumentReservationType.IndicationDelivery);
            var positions = PickIntoNewRecipt("4", "6");
            // 4 × 5.49 = 21.96 and 6 × 2.29 = 13.74; their sum 35.70 is shown with a comma as the
            // decimal separator.
            Assert.Equal(new[] { 21.96m, 13.74m }, positions.SelectedProductsList.Select(p => p.ValueGross));
            Assert.Equal("35,70", View<TextView>(Resource.Id.reciptGrossValue).Text);

            Choose(0, "Wybierz dostawy");
            WaitFor("ReciptDeliveriesSelectView");
            var deliveries = View<RecyclerView>(Resource.Id.delivery_items);
            // The first delivery row starts with the whole 4, so it is cleared and PZ/2 is given 4
            // instead; the total across warehouses stays 4.
            Assert.Equal("4", deliveries.GetChildAt(0).FindViewById<EditText>(Resource.Id.deliveryQuantity).Text);
            deliveries.GetChildAt(0).FindViewById<EditText>(Resource.Id.deliveryQuantity).Text = "";
            deliveries.GetChildAt(1).FindViewById<EditText>(Resource.Id.deliveryQuantity).Text = "4";
            Assert.Equal("4", View<TextView>(Resource.Id.deliveriesQuantityInAllWarehouses).Text);
            View<Button>(Resource.Id.deliveriesSaveButton).PerformClick();
            WaitFor("ReciptSelectedPoductsView");

            View<Button>(Resource.Id.reciptNextButton).PerformClick();
            WaitFor("ReciptSummaryView");
            Assert.Equal("35,70", View<TextView>(Resource.Id.reciptSummaryGross).Text);
            View<Button>(Resource.Id.reciptSummaryNext).PerformClick();
            WaitFor("ReciptPaymentView");
            var payment = Screen;
            // Paying 50,00 against 35,70 leaves 14,30 change.
            View<EditText>(Resource.Id.reciptPaymentPaid).Text = "50,00";
            Assert.Equal("14,30", View<TextView>(Resource.Id.reciptPaymentChange).Text);
            View<Button>(Resource.Id.reciptPaymentPay).PerformClick();

            // The payment screen finishing is what the test waits on before reading what was sent
            // and stored.
            Assert.True(SpinWait.SpinUntil(() => payment.IsFinishing, TimeSpan.FromSeconds(10)));
            var sent = Assert.Single(server.Received("AddNewReciptWithWarnings"));
            // Buyer 2 and payment form 1 come from the contractor, and the gross sum matches the
            // on-screen total.
            Assert.Equal((2, 1, 35.70m), ((int)sent["Buyer"]["Id"], (int)sent["PaymentFormId"], (decimal)sent["GrossSum"]));
            Assert.Equal(new[] { ("CHL-ZYT-500", 4m), ("WOD-MIN-15", 6m) }, sent["Positions"].Select(p => ((string)p["Code"], (decimal)p["Quantity"])));
            // Only the bread carries a delivery reservation, and only PZ/2 (Id 12 in warehouse 2),
            // since the PZ/1 row was cleared.
            var delivery = Assert.Single(sent["Positions"][0]["DeliveryReservation"]);
            Assert.Equal((12, "PZ/2", 2, 4m), ((int)delivery["DeliveryId"], (string)delivery["DeliveryCode"], (int)delivery["WarehouseId"], (decimal)delivery["Quantity"]));
            var stored = Assert.Single(Get<IReciptDataAdapter>().GetAll().Model);
            // The stored receipt is confirmed with a PA number for the current year and paid in
            // full. Its net 32.08 matches 21.96 / 1.05 ≈ 20.91 plus 13.74 / 1.23 ≈ 11.17.
            Assert.Equal((DocumentStatus.Confirmed, $"PA/1/{DateTime.Now.Year}", 35.70m, 32.08m), (stored.DocumentStatus, stored.Number, stored.Paid, stored.NetValue));

            OnMainThread(() => Get<INavigationService>().Navigate<ReciptsViewModel>());
            WaitFor("ReciptsView");
            var rows = View<MvxListView>(Resource.Id.searchResult);
            var list = (ReciptsViewModel)((MvxActivity)Screen).ViewModel;
            // Each search loads the list and then its summary, so a summary of the searched count means that search is done.
            bool Shows(int count) => SpinWait.SpinUntil(() => list.Summary?.StartsWith($"Paragonów: {count},") == true && rows.ChildCount == count, TimeSpan.FromSeconds(10));
            Assert.True(Shows(1));
            // A search matching nothing empties the list; the contractor's name in lower case then
            // finds the receipt again.
            View<SearchView>(Resource.Id.searchView).SetQuery("kłos", true);
            Assert.True(Shows(0));
            View<SearchView>(Resource.Id.searchView).SetQuery("zakątek", true);
            Assert.True(Shows(1));
            Assert.Equal(stored.Number, rows.GetChildAt(0).FindViewById<TextView>(Resource.Id.reciptNumber).Text);

            rows.GetChildAt(0).PerformClick();
            WaitFor("ReciptDetailsView");
            // Details show the contractor, the sent status and one row for each of the two
            // positions.
            Assert.Equal(("Sklep Spożywczy Zakątek", "Wysłany", 2), (View<TextView>(Resource.Id.reciptDetailsContractor).Text, View<TextView>(Resource.Id.reciptDetailsStatus).Text, View<MvxListView>(Resource.Id.reciptDetailsItems).ChildCount));

            // The visit overview for contractor 2 starting today lists the receipt just made.
            OnMainThread(() => Get<INavigationService>().Navigate<ReciptsVisitOverviewViewModel, TaskModel>(new TaskModel { ContractorId = 2, StartDate = DateTime.Today }));
            WaitFor("ReciptsVisitOverviewView");
            Assert.True(SpinWait.SpinUntil(() => View<MvxListView>(Resource.Id.searchResult).ChildCount == 1, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void AReceiptTheBackOfficeCouldNotTakeIsSentByTheReciptWorker()
        {
            Start(MH_DocumentReservationType.None);
            Get<IPreferencesService>().WebServiceUrl = "http://127.0.0.1:9/";
            // Only two breads: 2 × 5.49 = 10.98, the gross sum checked at the end.
            PickIntoNewRecipt("2", "");
            View<Button>(Resource.Id.reciptNextButton).PerformClick();
            WaitFor("ReciptSummaryView");
            View<Button>(Resource.Id.reciptSummaryNext).PerformClick();
            WaitFor("ReciptPaymentView");
            View<Button>(Resource.Id.reciptPaymentPay).PerformClick();
            // The failed send leaves exactly one receipt waiting to be sent, with Error status.
            Assert.True(SpinWait.SpinUntil(() => Get<IReciptDataAdapter>().GetAllReciptsToSend().Model.SingleOrDefault()?.DocumentStatus == DocumentStatus.Error, TimeSpan.FromSeconds(10)));
            (Get<IPreferencesService>().WebServiceUrl, Get<IPreferencesService>().IsLogged) = (server.BaseUrl, true);

            WorkManager.GetInstance(Screen).BeginUniqueWork(nameof(ReciptWorker), ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<ReciptWorker>().Build()).Enqueue();

            Assert.True(SpinWait.SpinUntil(() => Get<IReciptDataAdapter>().GetAll().Model.Single().DocumentStatus == DocumentStatus.Confirmed, TimeSpan.FromSeconds(10)));
            Assert.Equal((10.98m, $"PA/1/{DateTime.Now.Year}"), ((decimal)Assert.Single(server.Received("AddNewReciptWithWarnings"))["GrossSum"], Get<IReciptDataAdapter>().GetAll().Model.Single().Number));
        }

        [Fact]
        public void AReceiptPaidInCashIsPrintedOnTheFiscalPrinterTheSettingsName()
        {
            Start(MH_DocumentReservationType.None);
            var printer = new InvoiceTests.BluetoothFiscalPrinter(7);
            BluetoothAdapter.Pair("00:12:6F:AA:03:05", printer);
            (Get<IPreferencesService>().PrinterFiscalAddress, Get<IPreferencesService>().PrinterFiscalCommunication) = ("00:12:6F:AA:03:05", PrinterFiscalCommunication.PosnetThermal);
            // Two breads and one water: 10.98 + 2.29 = 13.27 in total; paying 20 records a single
            // payment of 20.
            PickIntoNewRecipt("2", "1");
            View<Button>(Resource.Id.reciptNextButton).PerformClick();
            WaitFor("ReciptSummaryView");
            View<Button>(Resource.Id.reciptSummaryNext).PerformClick();
            WaitFor("ReciptPaymentView");
            var payment = Screen;
            View<EditText>(Resource.Id.reciptPaymentPaid).Text = "20,00";

            View<Button>(Resource.Id.reciptPaymentPay).PerformClick();

            // Waits up to 20 seconds, and on timeout the failure shows the dialog messages.
            Assert.True(SpinWait.SpinUntil(() => payment.IsFinishing, TimeSpan.FromSeconds(20)), Dialogs);
            var receipt = Assert.Single(printer.Printed);
            Assert.Equal(new[] { ("Chleb żytni 500 g", 2m, 5.49m), ("Woda mineralna niegazowana 1,5 l", 1m, 2.29m) }, receipt.Lines.Select(l => (l.Name, l.Quantity, l.Price)));
            // The printed receipt carries no NIP, although the shop has one in the store.
            Assert.Equal((13.27m, 20m, (string)null), (receipt.Total, receipt.Payments[0], receipt.Nip));
            Assert.Single(server.Received("AddNewReciptWithWarnings"));
        }

        [Fact]
        public void AQuantityPastTheStockOfTheChosenWarehousesIsRefused()
        {
            // Quantity reservation takes stock from warehouses rather than from deliveries.
            Start(MH_DocumentReservationType.Qunatity);
            var positions = PickIntoNewRecipt("40", "");
            var bread = positions.SelectedProductsList.Single();
            // All 40 are first assigned to warehouse 1 (MAG, 140 in stock).
            Assert.Equal(new[] { (1, 40m) }, bread.SelectedWarehousesQuantities.Select(w => (w.WarehouseId, w.Quantity)));

            Choose(0, "Wybierz ilości z magazynów");
            WaitFor("ReciptWarehouseQuantitySelectView");
            var warehouses = View<RecyclerView>(Resource.Id.warehouseQuantityList);
            // Row 1 is AUTO1; adding 35 there makes 40 + 35 = 75 in all.
            warehouses.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text = "35";
            Assert.Equal("75", View<TextView>(Resource.Id.warehouseQuantityInAll).Text);
            View<Button>(Resource.Id.warehouseQuantitySaveButton).PerformClick();

            // AUTO1 holds 30, so 35 is refused; the screen stays open and the position keeps its
            // 40.
            Assert.Contains("AUTO1: ilość przekracza stan, dostępne 30.", Dialogs);
            Assert.Equal("ReciptWarehouseQuantitySelectView", Screen.GetType().Name);
            Assert.Equal(40m, bread.Quantity);

            // 5 fits within AUTO1's 30, so saving returns to the positions with 40 + 5 = 45.
            warehouses.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text = "5";
            View<Button>(Resource.Id.warehouseQuantitySaveButton).PerformClick();
            WaitFor("ReciptSelectedPoductsView");
            Assert.Equal(45m, bread.Quantity);
            Assert.Equal(new[] { (1, 40m), (2, 5m) }, bread.SelectedWarehousesQuantities.Select(w => (w.WarehouseId, w.Quantity)));
        }

        [Fact]
        public void TheBackOfficesVerificationMessagesAreShownAndTheReceiptGoesNoFurther()
        {
            Start(MH_DocumentReservationType.None);
            // Turns on quantity verification, which leaving the summary triggers.
            Get<IPreferencesService>().ReciptQuantityVerification = DocumentQuantityVerification.HandelQuantity;
            // 200 breads exceed the 150 the message quotes, while 6 waters do not, so no message
            // names WOD-MIN-15.
            PickIntoNewRecipt("200", "6");
            View<Button>(Resource.Id.reciptNextButton).PerformClick();
            WaitFor("ReciptSummaryView");

            View<Button>(Resource.Id.reciptSummaryNext).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Dialogs.Contains("Towar CHL-ZYT-500: ilość 200 przekracza dostępną 150."), TimeSpan.FromSeconds(10)), Dialogs);
            Assert.DoesNotContain("WOD-MIN-15", Dialogs);
            // The receipt stays on the summary and nothing is sent.
            Assert.Equal("ReciptSummaryView", Screen.GetType().Name);
            Assert.Empty(server.Received("AddNewReciptWithWarnings"));
        }
    }
}
