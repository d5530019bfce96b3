/*
 * Tests the order archive screen of the Android app by driving it from outside. Each test stores
 * orders, some of them sent first, and opens the archive with `OpenArchive`. It then taps a row
 * with its dialog answers queued in `Pick`. Finally it checks three places: the visible rows and
 * labels, the orders and invoices stored on the device, and the requests recorded by `server`.
 * `Start` must run before `OpenArchive`, because the archive lists only what is stored when it
 * opens. `screens`, `server` and `Screen` come from the `AppTest` base and are shared by all the
 * helpers.
 */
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
using Stubs.LantevanPrinter;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>
    /// The order archive, opened as the app opens it: the stored orders listed and filtered, and
    /// the actions on a tapped order reaching the web API stand-in.
    /// </summary>
    public class OrderArchiveTests : AppTest
    {
        /// <summary>
        /// Builds a one-position order with quantity 1 and 5% VAT. The order's net total is gross /
        /// 1.05 rounded to two places, and VAT is the remainder, so gross stays exact. For 20, net
        /// is 19.047… rounded to 19.05 and VAT is 0.95. The position keeps the unrounded net. The
        /// payment date is 14 days after issue, to match the payment form's 14 days.
        /// </summary>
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
            // The launched screens are kept; a later test uses `screens[0]` to find the app's
            // download folder.
            screens = AndroidStart.Run(null, TextWriter.Null);
            // Every request the assertions inspect has to reach `server`, so its URL is set before
            // the session call and before any order is sent.
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            // A fresh GUID gives each run its own session. The assertion stops the test during
            // setup if logging in fails.
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            (Get<IPreferencesService>().IsLogged, Get<IPreferencesService>().LoggedUserId, Get<IPreferencesService>().SearchAutomaticallyAfter) = (true, 1, 3);
            // Orders are stored in argument order. Each one marked as sent is sent right after it
            // is stored, so the first sent order gets the first number, which later tests expect
            // as ZAM/1/<year>.
            foreach (var (order, sent) in orders)
            {
                Get<IOrderDataAdapter>().InsertOrReplaceOrder(order);
                // `.Result` blocks until the send finishes, so a sent order has its server status
                // before the archive is opened.
                if (sent)
                    Assert.True(Get<IOrderService>().SendOrder(order).Result.IsCorrect);
            }
        }

        /// <summary>
        /// Opens the archive the way the app navigates. It checks that the archive screen is the
        /// one shown, then waits until `rows` rows are fully bound. The list is returned so the
        /// caller can reach its rows.
        /// </summary>
        private RecyclerView OpenArchive(int rows)
        {
            // Navigation runs through `OnMainThread`, because Android views may only be touched on
            // the UI thread.
            OnMainThread(() => Get<INavigationService>().Navigate<OrderArchiveViewModel>());
            Assert.Equal("OrderArchiveView", Screen.GetType().Name);
            // Looked up on the new screen, which is why the screen-type assertion comes first.
            var list = View<RecyclerView>(Resource.Id.list);
            WaitForRows(list, rows);
            return list;
        }

        // Each row is added to the list, then bound to its order.
        private static void WaitForRows(RecyclerView list, int rows)
        {
            // The row count alone is not enough: every row must also show a non-empty status.
            // `ChildCount` counts only attached rows, so this fits the small lists used here. On
            // timeout, the message reports how many rows were present.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == rows && Enumerable.Range(0, rows).All(i => !string.IsNullOrEmpty(Text(list.GetChildAt(i), Resource.Id.orderStatus))), TimeSpan.FromSeconds(10)), $"{list.ChildCount} rows");
        }

        // Null while the list lays its rows out again.
        private static string Text(Android.Views.View row, int id) => row?.FindViewById<TextView>(id)?.Text;

        /// <summary>Taps the row and picks the action the actions dialog offers under that text.</summary>
        private static void Pick(Android.Views.View row, params object[] answers)
        {
            // Answers are queued before the click, because the click opens the dialogs that
            // consume them in order. The print test, for example, queues the action, then `true`,
            // then the print choice.
            foreach (var answer in answers)
                UserDialogs.Answers.Enqueue(answer);
            row.PerformClick();
        }

        /// <summary>
        /// Orders fall on the 9th at 09:00, the 10th at 08:00, the 11th at 18:00 and the 12th at
        /// 00:00. A filter from the 10th to the 11th keeps the 10th and the 11th, including 18:00
        /// on the last day, and drops midnight on the 12th. The gross sum is 20 + 30 = 50, and the
        /// later order is listed first.
        /// </summary>
        [Fact]
        public void TheArchiveFilteredByDateShowsTheStoredOrdersOfThoseDaysWithTheirTotals()
        {
            var day = new DateTime(2026, 3, 10);
            Start((NewOrder("Sklep Spożywczy Zakątek", day.AddDays(-1).AddHours(9), 10m), false), (NewOrder("Piekarnia Kłos", day.AddHours(8), 20m), false),
                (NewOrder("Delikatesy Ania", day.AddDays(1).AddHours(18), 30m), false), (NewOrder("Sklep Spożywczy Zakątek", day.AddDays(2), 40m), false));
            var list = OpenArchive(4);
            // Captured so the test can check that applying the filter returns to this same archive
            // instance rather than opening a new one.
            var archive = Screen;

            // Opens the filter screen, which is where the date fields below live.
            View<ImageView>(Resource.Id.searchFilterImage).PerformClick();
            Assert.Equal("DocumentFilterView", Screen.GetType().Name);
            View<EditText>(Resource.Id.filterDateFrom).Text = "2026-03-10";
            View<EditText>(Resource.Id.filterDateTo).Text = "2026-03-11";
            View<Button>(Resource.Id.filterApply).PerformClick();

            Assert.Same(archive, Screen);
            // Waits for the list to rebuild with the filtered rows before reading names and
            // totals.
            WaitForRows(list, 2);
            Assert.Equal(new[] { "Delikatesy Ania", "Piekarnia Kłos" }, Enumerable.Range(0, 2).Select(i => Text(list.GetChildAt(i), Resource.Id.orderCustomer)));
            Assert.Equal("2", View<TextView>(Resource.Id.numberOfDocuments).Text);
            Assert.Equal("50", View<TextView>(Resource.Id.sumGross).Text);
        }
        /// <summary>
        /// A sent pair of orders is searched down to one, a detail screen is opened from it, and
        /// the test checks what the archive shows after returning.
        /// </summary>
        [Fact]
        public void TheArchiveSearchedKeepsItsSearchWordWhenTheUserComesBackFromAnOrdersDetails()
        {
            Start((NewOrder("Sklep Spożywczy Zakątek", DateTime.Today.AddHours(9), 10m), true), (NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            var list = OpenArchive(2);
            var archive = Screen;
            // Setting the text is enough to narrow the list; no search button is pressed.
            View<EditText>(Resource.Id.search_field).Text = "Piekarnia";
            WaitForRows(list, 1);

            Pick(list.GetChildAt(0), "Szczegóły");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderDetailsView", TimeSpan.FromSeconds(10)));
            // Closing the details screen returns to the archive underneath.
            Screen.Finish();

            Assert.Same(archive, Screen);
            WaitForRows(list, 1);
            // Both the search word and the filtered row must survive the return.
            Assert.Equal(("Piekarnia", "Piekarnia Kłos"), (View<EditText>(Resource.Id.search_field).Text, Text(list.GetChildAt(0), Resource.Id.orderCustomer)));
        }
        /// <summary>
        /// Both permission and status matter here: cancelling is allowed by the flag, and the order
        /// has been sent at startup.
        /// </summary>
        [Fact]
        public void ASentOrderCancelledFromTheArchiveIsCancelledOnTheServer()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            // Set before the archive opens, since the row's actions are offered only when it is
            // opened.
            Get<IPermissionsService>().IsCanCancelOrder = true;
            var list = OpenArchive(1);
            Assert.Equal("Wysłane", Text(list.GetChildAt(0), Resource.Id.orderStatus));

            Pick(list.GetChildAt(0), "Anuluj dokument");

            // The device's copy must change to `CancelledSent`.
            Assert.True(SpinWait.SpinUntil(() => Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus == DocumentStatus.CancelledSent, TimeSpan.FromSeconds(10)));
            // The cancellation reaches the server as an order body with `Canceled` true.
            Assert.True((bool)server.Received("AddNewOrder").Single()["Canceled"]);
            // The row label updates only after the status changes, so it is polled separately.
            Assert.True(SpinWait.SpinUntil(() => Text(list.GetChildAt(0), Resource.Id.orderStatus) == "Anulowane", TimeSpan.FromSeconds(10)));
        }

        /// <summary>
        /// The order is cancelled on the server directly before the archive opens, so the server
        /// refuses a second cancellation.
        /// </summary>
        [Fact]
        public async Task CancellingAnOrderTheServerNoLongerAllowsToCancelIsRefusedAndTheOrderStaysSent()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m);
            Start((order, true));
            Get<IPermissionsService>().IsCanCancelOrder = true;
            // This is the one `/CancelOrder?` request that the assertion below counts.
            Assert.True((await Get<IMobileHandelRepository>().CancelOrder(order.HMId)).IsSucceed);
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Anuluj dokument");

            // The app must ask `/CanCancelOrder?` exactly once. On timeout, the recorded requests
            // are shown.
            Assert.True(SpinWait.SpinUntil(() => server.Requests.Count(r => r.Contains("/CanCancelOrder?")) == 1, TimeSpan.FromSeconds(10)), string.Join(Environment.NewLine, server.Requests));
            // Only the test's own cancel request exists, so the app did not send one after being
            // refused.
            Assert.Single(server.Requests, r => r.Contains("/CancelOrder?"));
            // The device's copy keeps `Sended` and the row still reads as sent.
            Assert.Equal(DocumentStatus.Sended, Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus);
            Assert.Equal("Wysłane", Text(list.GetChildAt(0), Resource.Id.orderStatus));
        }

        /// <summary>
        /// The printed order is fetched as a PDF and saved under the app's external Download
        /// folder.
        /// </summary>
        [Fact]
        public void TheSentOrdersPdfIsDownloadedFromTheServerIntoTheDownloadFolder()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            // The file name carries the order's number and the current year, e.g. ZAM_1_<year>.pdf
            // for the first sent order.
            var file = Path.Combine(screens[0].GetExternalFilesDir("Download").AbsolutePath, $"ZAM_1_{DateTime.Today:yyyy}.pdf");
            // A file from an earlier run is removed, so only a fresh download can pass.
            if (File.Exists(file))
                File.Delete(file);
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Drukuj zamówienie", true, "Pobierz PDF");

            // Waiting for `%%EOF` at the end means the file is fully written, not just created.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(file) && File.ReadAllText(file).EndsWith("%%EOF"), TimeSpan.FromSeconds(10)));
            var pdf = File.ReadAllText(file);
            Assert.StartsWith("%PDF-", pdf);
            // `Tj` is the PDF operator that draws the string in parentheses, so the document
            // carries the order number as text.
            Assert.Contains($"(Zamowienie ZAM/1/{DateTime.Today:yyyy}) Tj", pdf);
            Assert.Contains("CHL-ZYT", pdf);
        }

        /// <summary>
        /// Two invalid inputs must keep the filter screen open. A valid contractor filter must then
        /// close it, and the filter must stay in force after the archive is reopened.
        /// </summary>
        [Fact]
        public void TheFilterRefusesAnUnreadableDateAndARangeEndingBeforeItStartsAndIsKeptForTheUser()
        {
            // Piekarnia is at 23:30 on the 10th, and Delikatesy is on the 12th.
            Start((NewOrder("Piekarnia Kłos", new DateTime(2026, 3, 10, 23, 30, 0), 20m), false), (NewOrder("Delikatesy Ania", new DateTime(2026, 3, 12), 30m), false));
            var list = OpenArchive(2);
            View<ImageView>(Resource.Id.searchFilterImage).PerformClick();
            var filter = Screen;

            // A day-first date is refused, and the filter screen stays open.
            View<EditText>(Resource.Id.filterDateFrom).Text = "10.03.2026";
            View<Button>(Resource.Id.filterApply).PerformClick();
            Assert.False(filter.IsFinishing);
            // A range whose start is after its end is refused as well.
            View<EditText>(Resource.Id.filterDateFrom).Text = "2026-03-11";
            View<EditText>(Resource.Id.filterDateTo).Text = "2026-03-10";
            View<Button>(Resource.Id.filterApply).PerformClick();
            Assert.False(filter.IsFinishing);
            // The start date is cleared, but the end date of 2026-03-10 stays set. The 23:30 order
            // on that day still passes, so the end covers the whole day.
            View<EditText>(Resource.Id.filterDateFrom).Text = "";
            // Surrounding spaces and lower case still match "Piekarnia Kłos".
            View<EditText>(Resource.Id.filterContractor).Text = " kłos ";
            View<Button>(Resource.Id.filterApply).PerformClick();

            Assert.True(filter.IsFinishing);
            WaitForRows(list, 1);
            Assert.Equal("Piekarnia Kłos", Text(list.GetChildAt(0), Resource.Id.orderCustomer));
            // The archive is closed and opened again; it showing one row proves the filter is
            // kept.
            Screen.Finish();
            var reopened = OpenArchive(1);
            Assert.Equal("Piekarnia Kłos", Text(reopened.GetChildAt(0), Resource.Id.orderCustomer));
        }

        /// <summary>
        /// A gross of 21 divides to a net of exactly 20 and VAT of 1. The copy opens on the payment
        /// screen with those totals.
        /// </summary>
        [Fact]
        public void AnOrderCopiedFromTheArchiveTakesTheTotalsOfItsPositions()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 21m);
            // The position gets an active product with a matching code and VAT, which the copy is
            // built from.
            order.Positions[0].Product = new Product { Id = 1, Code = "CHL-ZYT", Name = "Chleb żytni", Vat = 5m, Active = true };
            Start((order, false));

            Pick(OpenArchive(1).GetChildAt(0), "Kopiuj do nowego");

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderPaymentView", TimeSpan.FromSeconds(10)));
            // The copy is read from the view model behind the payment screen.
            var copy = ((OrderPaymentViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)Screen).ViewModel).Order;
            Assert.Equal((20m, 1m, 21m), (copy.NetValue, copy.VatValue, copy.GrossValue));
        }

        /// <summary>
        /// The order is given a server id, 7, and a sent status directly rather than being sent.
        /// The quantities entered for its issue are then checked against the request body.
        /// </summary>
        [Fact]
        public void AnOrderDeliveredFromTheArchiveSendsItsWarehouseOutWithTheQuantitiesGiven()
        {
            // The printer setup call comes first, before the app starts in `Start`.
            LantevanPrinter.Install();
            var order = NewOrder("Sklep Spożywczy Zakątek", DateTime.Today, 20m);
            (order.HMId, order.Number, order.DocumentStatus) = (7, "ZAM/7/2026", DocumentStatus.Sended);
            Start((order, false));
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Wydaj towar (WZ)");

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "WarehouseOutCreateView", TimeSpan.FromSeconds(10)));
            var positions = View<ListView>(Resource.Id.warehouseOutPositions);
            // The issue screen lists two positions, and each gets its own quantity below.
            Assert.True(SpinWait.SpinUntil(() => positions.ChildCount == 2, TimeSpan.FromSeconds(10)));
            positions.GetChildAt(0).FindViewById<EditText>(Resource.Id.warehouseOutQuantity).Text = "10";
            positions.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseOutQuantity).Text = "24";
            View<Button>(Resource.Id.warehouseOutSave).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => server.Received("AddWarehouseOutToOrder").Count == 1, TimeSpan.FromSeconds(10)));
            var sent = server.Received("AddWarehouseOutToOrder").Single();
            Assert.Equal(7, (int)sent["OrderId"]);
            // Positions go out as product id and quantity, in list order.
            Assert.Equal(new[] { (1, 10m), (3, 24m) }, sent["Positions"].Select(p => ((int)p["ProductId"], (decimal)p["Quantity"])));
        }
        /// <summary>
        /// An invoice issued from a sent order must reach the server with the order's buyer and
        /// positions, be stored locally, and mark the order settled.
        /// </summary>
        [Fact]
        public void TheInvoiceForASentOrderIsIssuedFromTheArchiveWithTheOrdersPositionsAndSettlesIt()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m);
            Start((order, true));
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Wystaw fakturę do zamówienia");

            // Settling happens last, so waiting for it also covers the invoice request.
            Assert.True(SpinWait.SpinUntil(() => Get<IOrderDataAdapter>().GetAll().Model.Single().IsSettled, TimeSpan.FromSeconds(10)));
            var sent = server.Received("AddNewInvoiceWithWarnings").Single();
            Assert.Equal(2, (int)sent["Buyer"]["Id"]);
            // Each invoice position points back to its order position through `OrderPositionGuid`.
            Assert.Equal(new[] { (1, 1m, order.Positions[0].PositionGuid.ToString()) }, sent["Positions"].Select(p => ((int)p["Id"], (decimal)p["Quantity"], (string)p["OrderPositionGuid"])));
            var invoice = Get<IInvoiceDataAdapter>().GetAll().Model.Single();
            // The stored invoice takes the first invoice number of the year and the order's gross
            // of 20.
            Assert.Equal(($"FV/1/{DateTime.Today:yyyy}", DocumentStatus.SendingOK, 20m), (invoice.Code, invoice.DocumentStatus, invoice.GrossValue));
        }
        /// <summary>
        /// After the archive is open, the app is pointed away from `server`, so the invoice request
        /// cannot succeed.
        /// </summary>
        [Fact]
        public void AnInvoiceForAnOrderThatTheBackOfficeDidNotTakeIsNotKeptAndTheOrderStaysToInvoice()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), true));
            var list = OpenArchive(1);
            Get<IPreferencesService>().WebServiceUrl = "http://127.0.0.1:9/";
            // The dialog text is read from console output. The writer is wrapped with
            // `Synchronized` because it may be written from another thread.
            var dialogs = new StringWriter();
            var console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(dialogs));
            try
            {
                Pick(list.GetChildAt(0), "Wystaw fakturę do zamówienia");

                Assert.True(SpinWait.SpinUntil(() => dialogs.ToString().Contains("Nie wystawiono faktury do zamówienia."), TimeSpan.FromSeconds(20)), dialogs.ToString());
            }
            finally
            {
                // Restored in `finally`, so a failed wait does not leave console output
                // redirected.
                Console.SetOut(console);
            }
            // Neither an invoice nor a settled order may remain after the failure.
            Assert.Empty(Get<IInvoiceDataAdapter>().GetAll().Model);
            Assert.False(Get<IOrderDataAdapter>().GetAll().Model.Single().IsSettled);
        }
        /// <summary>
        /// A sent order with two custom fields is opened in details, and the test checks its
        /// header, its position and a single custom-fields tab.
        /// </summary>
        [Fact]
        public void TheDetailsOfASentOrderShowItsPositionsAndItsOwnFieldsTab()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m);
            Start((order, true));
            // The fields are stored against the order's `HMGuid`, which is also the document whose
            // unused fields the call removes.
            Get<IDimensionDataAdapter>().InserOrReplaceAndRemoveUnusedDimensionForDocument(new List<DimensionExtended>
            {
                new DimensionExtended { DocumentGuid = order.HMGuid, DimensionNo = 1, Type = DimensionType.Text, DimensionName = "Uwagi dostawy", Value = "Brama od podwórza" },
                new DimensionExtended { DocumentGuid = order.HMGuid, DimensionNo = 2, Type = DimensionType.CheckBox, DimensionName = "Paleta zwrotna", Value = "Tak" }
            }, order.HMGuid);
            var list = OpenArchive(1);

            Pick(list.GetChildAt(0), "Szczegóły");

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderDetailsView", TimeSpan.FromSeconds(10)));
            Assert.Equal(($"ZAM/1/{DateTime.Today:yyyy}", "Piekarnia Kłos"), (View<TextView>(Resource.Id.orderDetailsNumber).Text, View<TextView>(Resource.Id.orderDetailsCustomer).Text));
            Assert.Equal("Chleb żytni", View<ListView>(Resource.Id.orderDetailsPositions).GetChildAt(0).FindViewById<TextView>(Resource.Id.orderDetailsPositionName).Text);
            var tabs = View<Google.Android.Material.Tabs.TabLayout>(Resource.Id.paramsTabLayout);
            // The tab row is filled after the screen opens, so it is polled.
            Assert.True(SpinWait.SpinUntil(() => tabs.TabCount == 1, TimeSpan.FromSeconds(10)));
            Assert.Equal("Pola własne", tabs.GetTabAt(0).Text);
            var fields = View<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.orderDimensions);
            Assert.Equal(2, fields.ChildCount);
            Assert.Equal(("Uwagi dostawy", "Brama od podwórza"), (Text(fields.GetChildAt(0), Resource.Id.dimensionName), Text(fields.GetChildAt(0), Resource.Id.dimensionValue)));
            // A checkbox field shows its value as the checkbox text.
            Assert.Equal("Tak", fields.GetChildAt(1).FindViewById<CheckBox>(Resource.Id.dimensionChecked).Text);
        }
        /// <summary>
        /// A stored order is sent from the archive, and the row's status and number update.
        /// </summary>
        [Fact]
        public void AStoredOrderSentFromTheArchiveReachesTheServerAndShowsAsSent()
        {
            Start((NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m), false));
            var list = OpenArchive(1);
            // The unsent status label is checked first, so the later change is meaningful.
            Assert.Equal("Do wysłania", Text(list.GetChildAt(0), Resource.Id.orderStatus));

            Pick(list.GetChildAt(0), "Wyślij");

            Assert.True(SpinWait.SpinUntil(() => Text(list.GetChildAt(0), Resource.Id.orderStatus) == "Wysłane", TimeSpan.FromSeconds(10)));
            Assert.Equal(2, (int)server.Received("AddNewOrder").Single()["Buyer"]["Id"]);
            // The number is assigned by sending: ZAM/1/<year> for the first order sent.
            Assert.Equal($"ZAM/1/{DateTime.Today:yyyy}", Text(list.GetChildAt(0), Resource.Id.orderNumber));
        }
        /// <summary>
        /// An order stuck in `Sending` goes back to `NotSent` and into the to-send list.
        /// </summary>
        [Fact]
        public void CancellingTheSendingOfAnOrderWaitingToBeSentPutsItBackAmongTheStoredOnes()
        {
            var order = NewOrder("Piekarnia Kłos", DateTime.Today.AddHours(8), 20m);
            // The status is set before storing, because `Start` does not change it.
            order.DocumentStatus = DocumentStatus.Sending;
            Start((order, false));
            var list = OpenArchive(1);
            Assert.Equal("Wysyłane", Text(list.GetChildAt(0), Resource.Id.orderStatus));

            Pick(list.GetChildAt(0), "Anuluj wysyłanie");

            Assert.True(SpinWait.SpinUntil(() => Text(list.GetChildAt(0), Resource.Id.orderStatus) == "Do wysłania", TimeSpan.FromSeconds(10)));
            Assert.Equal(DocumentStatus.NotSent, Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus);
            // The order is back among those waiting to be sent.
            Assert.Single(Get<IOrderDataAdapter>().GetAllOrdersToSend().Model);
        }
    }
}
