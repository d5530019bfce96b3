/*
 * Drives the order screens on a started app. StartWithProductsAndContractor seeds products with
 * net prices on list 2, contractor 2 buying on that list, and two payment forms. PickIntoNewOrder
 * opens a new order for contractor 2, types quantities into the product rows in list order and
 * confirms. The tests then move through the summary and payment screens, or run OrderWorker
 * against the stub server, or print to stub printers, or synchronize settings. They check the view
 * model's totals, the stored order, and what the server or the printers received, with amounts
 * shown using comma decimals.
 */
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders;
using Acr.UserDialogs;
using MobileHandel.Droid;
using MobileHandel.Droid.Views.Scheduler;
using MobileHandel.Droid.Workers;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using Realms;
using Stubs.EscPosPrinter;
using Stubs.LantevanPrinter;
using Stubs.MobileHandelServer;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    /// <summary>
    /// Orders taken on the order screens, opened as the contractor's visit opens them: products
    /// picked into the order, its totals, its payment and saving.
    /// </summary>
    public class OrderTests : AppTest
    {
        /// <summary>
        /// A synchronized device: a bread at 5% VAT and a butter at 23% on the wholesale price list
        /// (net prices), a shop that buys on that list and pays by transfer, and the payment forms.
        /// </summary>
        private void StartWithProductsAndContractor()
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            var store = Get<IOrderDataAdapter>();
            // 100 pieces in stock; the odometer test cuts a typed 120 down to this figure.
            store.InsertOrReplace(new Product { Id = 1, Code = "CHL-ZYT", Name = "Chleb żytni", Unit = "szt", Vat = 5m, Active = true, Quantity = 100m });
            store.InsertOrReplace(new Product { Id = 2, Code = "MAS-EKS", Name = "Masło ekstra", Unit = "szt", Vat = 23m, Active = true, Quantity = 50m });
            // The bread's net PriceB on list 2, matching the contractor's list and price type.
            store.InsertOrReplace(new Price { Id = 1, ProductId = 1, PriceListId = 2, PriceType = MH_PriceType.PriceB, PriceKind = MH_PriceKind.Net, Value = 4.60m });
            store.InsertOrReplace(new Price { Id = 2, ProductId = 2, PriceListId = 2, PriceType = MH_PriceType.PriceB, PriceKind = MH_PriceKind.Net, Value = 6.49m });
            // PaymentFormId 3 selects "Przelew", which has 14 days; the payment screen opens on
            // it.
            store.InsertOrReplace(new Contractor { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452", PriceListId = 2, PriceType = MH_PriceType.PriceB, PaymentDays = 14, PaymentFormId = 3 });
            // The spinner lists the payment forms as index 0 "Gotówka" and index 1 "Przelew".
            store.InsertOrReplace(new PaymentForm { Id = 1, Name = "Gotówka", Days = 0 });
            store.InsertOrReplace(new PaymentForm { Id = 3, Name = "Przelew", Days = 14 });
        }

        /// <summary>Opens a new order for the contractor, as his visit does, and picks the quantities into it on the product list.</summary>
        private OrderSelectedPoductsViewModel PickIntoNewOrder(params string[] quantities)
        {
            // Opens the order for contractor 2 the same way the visit screen does.
            OnMainThread(() => Get<INavigationService>().Navigate<OrderSelectedPoductsViewModel, OrderParameter>(new OrderParameter { ContractorId = 2 }));
            var positions = (OrderSelectedPoductsViewModel)((MvxActivity)Screen).ViewModel;
            View<Button>(Resource.Id.addProductsButton).PerformClick();
            Assert.Equal("OrderPoductsView", Screen.GetType().Name);
            var list = View<RecyclerView>(Resource.Id.productList);
            // Waits until every stored product has a row, so that each quantity goes into the row
            // at the same index.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == Get<IOrderDataAdapter>().GetAll<Product>().Model.Count, TimeSpan.FromSeconds(10)));
            for (int i = 0; i < quantities.Length; i++)
                list.GetChildAt(i).FindViewById<EditText>(Resource.Id.productQuantity).Text = quantities[i];
            // Confirms the product list and returns to the order's positions.
            View<Button>(Resource.Id.btnOk).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderSelectedPoductsView", TimeSpan.FromSeconds(10)));
            return positions;
        }

        [Fact]
        public void AnOrderPickedWithTwoProductsForAContractorIsSavedWithItsTotalsAndItsScreensClose()
        {
            StartWithProductsAndContractor();

            var positions = PickIntoNewOrder("3", "2");

            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 2, TimeSpan.FromSeconds(10)));
            // 3 × 4.60 = 13.80 and 2 × 6.49 = 12.98.
            Assert.Equal(new[] { 13.80m, 12.98m }, positions.SelectedProductsList.Select(p => p.ValueNet));
            // VAT is 5% of 13.80 = 0.69 plus 23% of 12.98 = 2.9854, rounded to 2.99, for 3.68 in
            // total; gross is 26.78 + 3.68 = 30.46.
            Assert.Equal((26.78m, 3.68m, 30.46m), (positions.NetValue, positions.VatValue, positions.GrossValue));
            View<Button>(Resource.Id.nextButton).PerformClick();
            Assert.Equal("OrderSummaryView", Screen.GetType().Name);
            Assert.Equal("30,46", View<TextView>(Resource.Id.summaryGrossValue).Text);
            var rows = View<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.summaryItemsList);
            // The summary groups positions by VAT rate with 23% first. Each header row is followed
            // by its position row, which has no header text.
            Assert.Equal(new[] { "VAT 23%", null, "VAT 5%", null }, Enumerable.Range(0, rows.ChildCount).Select(i => rows.GetChildAt(i).FindViewById<TextView>(Resource.Id.summaryHeaderName)?.Text));
            View<Button>(Resource.Id.summaryNextButton).PerformClick();
            var payment = Screen;
            Assert.Equal("OrderPaymentView", payment.GetType().Name);
            var forms = View<MvvmCross.Platforms.Android.Binding.Views.MvxSpinner>(Resource.Id.paymentFormSpinner);
            // The form preselected from the contractor's PaymentFormId.
            Assert.Equal("Przelew", forms.SelectedItem.ToString());
            forms.SetSelection(0);
            // Choosing "Gotówka", which has 0 days, sets the payment date to today.
            Assert.Equal(DateTime.Today.ToString(), View<TextView>(Resource.Id.paymentDateText).Text);
            forms.SetSelection(1);
            View<EditText>(Resource.Id.commentEditText).Text = "Dostawa rano";
            View<Button>(Resource.Id.saveOrderButton).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => payment.IsFinishing, TimeSpan.FromSeconds(10)));
            // After saving, the order screens close down to the week plan.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "CalendarWeekView", TimeSpan.FromSeconds(10)));
            var order = Assert.Single(Get<IOrderDataAdapter>().GetAll().Model);
            // The payment date is today plus the form's 14 days.
            Assert.Equal((2, "Sklep Spożywczy Zakątek", "Przelew", DateTime.Today.AddDays(14), "Dostawa rano"), (order.ContractorId, order.Customer.Name, order.PaymentForm.Name, order.PaymentDate, order.Comment));
            Assert.Equal((26.78m, 3.68m, 30.46m), (order.NetValue, order.VatValue, order.GrossValue));
            Assert.Equal(new[] { ("Chleb żytni", 3m, 4.60m, 5m), ("Masło ekstra", 2m, 6.49m, 23m) }, order.Positions.Select(p => (p.PositionName, p.Quantity, p.PriceNet, p.Vat)));
            // In this test there is no server address and no session, and the saved order ends
            // with status Error.
            Assert.Equal(DocumentStatus.Error, order.DocumentStatus);
        }

        [Fact]
        public void AStoredOrderIsSentInTheBackgroundAndTakesTheNumberThatCameBack()
        {
            StartWithProductsAndContractor();
            var positions = PickIntoNewOrder("3", "2");
            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 2, TimeSpan.FromSeconds(10)));
            View<Button>(Resource.Id.nextButton).PerformClick();
            View<Button>(Resource.Id.summaryNextButton).PerformClick();
            var payment = Screen;
            View<Button>(Resource.Id.saveOrderButton).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => payment.IsFinishing, TimeSpan.FromSeconds(10)));
            // The saved order is queued to be sent. The server address and the session are set
            // only after saving.
            Assert.Single(Get<IOrderDataAdapter>().GetAllOrdersToSend().Model);
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            Get<IPreferencesService>().IsLogged = true;

            // Runs the order worker once under its unique name.
            WorkManager.GetInstance(Screen).BeginUniqueWork(nameof(OrderWorker), ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<OrderWorker>().Build()).Enqueue();

            Assert.True(SpinWait.SpinUntil(() => Get<IOrderDataAdapter>().GetAll().Model.Single().DocumentStatus == DocumentStatus.Confirmed, TimeSpan.FromSeconds(10)));
            var order = Get<IOrderDataAdapter>().GetAll().Model.Single();
            // The number and the id come from the server's reply.
            Assert.Equal($"ZAM/1/{DateTime.Today:yyyy}", order.Number);
            Assert.Equal(1, order.HMId);
            var received = Assert.Single(server.Received("AddNewOrder"));
            // The buyer, payment form 3 and the gross sum of 30.46, as the server receives them.
            Assert.Equal((2, 3, 30.46m), ((int)received["Buyer"]["Id"], (int)received["PaymentFormId"], (decimal)received["GrossSum"]));
            // Positions are sent with their net unit prices.
            Assert.Equal(new[] { ("Chleb żytni", 3m, 4.60m), ("Masło ekstra", 2m, 6.49m) }, received["Positions"].Select(p => ((string)p["Name"], (decimal)p["Quantity"], (decimal)p["Price"])));
            // Once confirmed, the order is no longer queued to be sent.
            Assert.Empty(Get<IOrderDataAdapter>().GetAllOrdersToSend().Model);
        }
    
        [Theory]
        [InlineData(PrinterType.Bluetooth)]
        [InlineData(PrinterType.Lantevan)]
        public void AnOrderIsPrintedOnThePrinterTheSettingsName(PrinterType printerType)
        {
            // A stub Bluetooth printer paired at the same address that the settings name.
            var escPos = EscPosPrinter.Pair("00:11:22:33:44:55");
            var terminal = LantevanPrinter.Install();
            StartWithProductsAndContractor();
            Get<IPreferencesService>().CompanyJson = "{\"Name\":\"Hurtownia Zbożex\",\"Address\":\"ul. Magazynowa 7\",\"PostCode\":\"05-800\",\"City\":\"Pruszków\",\"NIP\":\"5261040828\"}";
            (Get<IPreferencesService>().PrinterType, Get<IPreferencesService>().PrinterMobileAddress, Get<IPreferencesService>().PrinterWidth) = (printerType, "00:11:22:33:44:55", 80);
            var positions = PickIntoNewOrder("3", "2");
            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 2, TimeSpan.FromSeconds(10)));
            View<Button>(Resource.Id.nextButton).PerformClick();
            View<Button>(Resource.Id.summaryNextButton).PerformClick();

            // Printing from the payment screen, without saving the order.
            View<Button>(Resource.Id.printOrderButton).PerformClick();

            // A Bluetooth printout is read as the stub's lines. The other stub is read as its
            // first printout, or as an empty list until one exists.
            Func<List<string>> printed = printerType == PrinterType.Bluetooth ? () => escPos.Lines : () => terminal.Printouts.Count == 0 ? new List<string>() : terminal.Lines(0);
            // The gross line is matched with either decimal separator.
            Assert.True(SpinWait.SpinUntil(() => printed().Any(l => System.Text.RegularExpressions.Regex.IsMatch(l, "brutto.*30[.,]46")), TimeSpan.FromSeconds(10)), string.Join(Environment.NewLine, printed()));
            Assert.Contains(printed(), l => l.Contains("Chleb żytni"));
            Assert.Contains(printed(), l => l.Contains("Masło ekstra"));
            Assert.Contains(printed(), l => l.Contains("Sklep Spożywczy Zakątek"));
            Assert.Contains(printed(), l => l.Contains("Hurtownia Zbożex"));
            Assert.Equal(printerType == PrinterType.Bluetooth, escPos.Received.Length > 0);
            // After printing, exactly one order is stored.
            Assert.Single(Get<IOrderDataAdapter>().GetAll().Model);
        }
    
        /// <summary>
        /// A discount is taken off each unit price, rounded to grosze (halves away from zero); VAT
        /// is worked out on each rate's net sum, not summed over positions (23% of 11.68 + 0.95 is
        /// 2.90, where the positions' own VAT would make 2.91); clearing the discount gives the
        /// list prices back.
        /// </summary>
        [Fact]
        public void TheTotalsTakeTheDiscountOffEachPriceAndTheVatOfEachRatesSum()
        {
            StartWithProductsAndContractor();
            Get<IOrderDataAdapter>().InsertOrReplace(new Product { Id = 3, Code = "SER-TOP", Name = "Ser topiony", Unit = "szt", Vat = 23m, Active = true, Quantity = 10m });
            // A 1.05 net cheese at 23%, so its discounted price shows the rounding.
            Get<IOrderDataAdapter>().InsertOrReplace(new Price { Id = 3, ProductId = 3, PriceListId = 2, PriceType = MH_PriceType.PriceB, PriceKind = MH_PriceKind.Net, Value = 1.05m });
            var positions = PickIntoNewOrder("3", "2", "1");
            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 3, TimeSpan.FromSeconds(10)));

            // A 10% discount.
            View<EditText>(Resource.Id.discountEditText).Text = "10";
            View<Button>(Resource.Id.discountButton).PerformClick();

            // 4.60 × 0.9 = 4.14; 6.49 × 0.9 = 5.841, giving 5.84; 1.05 × 0.9 = 0.945, giving 0.95.
            Assert.Equal(new[] { 4.14m, 5.84m, 0.95m }, positions.SelectedProductsList.Select(p => p.PriceNet));
            // Net is 12.42 + 11.68 + 0.95 = 25.05. VAT is 5% of 12.42 = 0.62 plus 23% of 12.63 =
            // 2.90, for 3.52; gross is 28.57.
            Assert.Equal((25.05m, 3.52m, 28.57m), (positions.NetValue, positions.VatValue, positions.GrossValue));

            View<EditText>(Resource.Id.discountEditText).Text = "0";
            View<Button>(Resource.Id.discountButton).PerformClick();

            // Net is 13.80 + 12.98 + 1.05 = 27.83. VAT is 0.69 plus 23% of 14.03 = 3.2269, giving
            // 3.23, for 3.92; gross is 31.75.
            Assert.Equal((27.83m, 3.92m, 31.75m), (positions.NetValue, positions.VatValue, positions.GrossValue));
        }

        /// <summary>
        /// A quantity with more decimals than the product takes, and an order discount of 100% or
        /// more, do not get into their fields.
        /// </summary>
        [Fact]
        public void EntriesPastTheirFieldsLimitsAreRejected()
        {
            StartWithProductsAndContractor();
            OnMainThread(() => Get<INavigationService>().Navigate<OrderSelectedPoductsViewModel, OrderParameter>(new OrderParameter { ContractorId = 2 }));
            var positions = (OrderSelectedPoductsViewModel)((MvxActivity)Screen).ViewModel;

            // A 100% discount is refused and the field is left empty.
            View<EditText>(Resource.Id.discountEditText).Text = "100";
            Assert.Equal("", View<EditText>(Resource.Id.discountEditText).Text);
            View<Button>(Resource.Id.addProductsButton).PerformClick();
            var list = View<RecyclerView>(Resource.Id.productList);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 2, TimeSpan.FromSeconds(10)));
            var quantity = list.GetChildAt(0).FindViewById<EditText>(Resource.Id.productQuantity);
            // A fractional quantity is refused for this product. The field stays empty and the row
            // is not checked, so nothing is picked.
            quantity.Text = "2,5";
            Assert.Equal("", quantity.Text);
            Assert.False(list.GetChildAt(0).FindViewById<CheckBox>(Resource.Id.productCheck).Checked);
            View<Button>(Resource.Id.btnOk).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderSelectedPoductsView", TimeSpan.FromSeconds(10)));
            Assert.Empty(positions.SelectedProductsList);
        }
    
        [Fact]
        public void TheProductBrowserListsTheProductsAndTheFilterScreenNarrowsThem()
        {
            StartWithProductsAndContractor();
            OnMainThread(() => Get<INavigationService>().Navigate<ProductsViewModel>());
            var list = View<RecyclerView>(Resource.Id.productsList);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 2, TimeSpan.FromSeconds(10)));
            // The browser lists the products ordered by name.
            Assert.Equal(new[] { "Chleb żytni", "Masło ekstra" }, Enumerable.Range(0, 2).Select(i => list.GetChildAt(i).FindViewById<TextView>(Resource.Id.product_in_list_name).Text));

            View<ImageView>(Resource.Id.searchOptionButton).PerformClick();
            Assert.Equal("ProductFilterView", Screen.GetType().Name);
            // Lower-case filter text still finds the capitalised name.
            View<EditText>(Resource.Id.filterName).Text = "masło";
            View<Button>(Resource.Id.filterApply).PerformClick();

            Assert.Equal("ProductsView", Screen.GetType().Name);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 1, TimeSpan.FromSeconds(10)));
            Assert.Equal("Masło ekstra", list.GetChildAt(0).FindViewById<TextView>(Resource.Id.product_in_list_name).Text);
        }

        [Fact]
        public void TheProductListLoadsItsNextPageWhenScrolledToItsEnd()
        {
            StartWithProductsAndContractor();
            // Ten more products make twelve in all.
            for (int id = 3; id <= 12; id++)
                Get<IOrderDataAdapter>().InsertOrReplace(new Product { Id = id, Code = $"TOW-{id:00}", Name = $"Towar {id:00}", Unit = "szt", Vat = 23m, Active = true, Quantity = 5m });
            OnMainThread(() => Get<INavigationService>().Navigate<ProductsViewModel>());
            var list = View<RecyclerView>(Resource.Id.productsList);
            // The first page shows ten rows.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 10, TimeSpan.FromSeconds(10)));

            // Scrolling to the last loaded row loads the next page, which brings in the remaining
            // two products.
            list.SmoothScrollToPosition(9);

            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 12, TimeSpan.FromSeconds(10)));
            Assert.Equal("Towar 12", list.GetChildAt(11).FindViewById<TextView>(Resource.Id.product_in_list_name).Text);
        }

        [Fact]
        public void AProductsDetailsShowItsPriceOfEachSalePriceType()
        {
            StartWithProductsAndContractor();
            // A gross PriceA for the bread on a different list, list 1.
            Get<IOrderDataAdapter>().InsertOrReplace(new Price { Id = 4, ProductId = 1, PriceListId = 1, PriceType = MH_PriceType.PriceA, PriceKind = MH_PriceKind.Gross, Value = 5.49m });
            OnMainThread(() => Get<INavigationService>().Navigate<ProductsViewModel>());
            var list = View<RecyclerView>(Resource.Id.productsList);
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount == 2, TimeSpan.FromSeconds(10)));

            // The answer the row's action sheet takes.
            UserDialogs.Answers.Enqueue("Szczegóły");
            list.GetChildAt(0).PerformClick();

            Assert.Equal("ProductDetailsView", Screen.GetType().Name);
            Assert.Equal("Chleb żytni", View<TextView>(Resource.Id.productDetailsName).Text);
            var prices = View<RecyclerView>(Resource.Id.salePricesList);
            // One row per sale price type, each value labelled with its kind: A gross, then B net.
            Assert.Equal(new[] { ("Cena A", "5,49 brutto"), ("Cena B", "4,60 netto") }, Enumerable.Range(0, prices.ChildCount).Select(i => prices.GetChildAt(i))
                .Select(row => (row.FindViewById<TextView>(Resource.Id.salePriceTypeName).Text, row.FindViewById<TextView>(Resource.Id.salePriceTypeValue).Text)));
        }
    
        [Fact]
        public void APositionsQuantityIsTakenFromTheWarehousesInTheirOrderAndCanBeSplitByHand()
        {
            StartWithProductsAndContractor();
            (Get<IPreferencesService>().OrderReservationType, Get<IPreferencesService>().TypeOfOrderReservation) = (MH_DocumentReservationType.QuantityManual, MH_ReservationCreate.ReservationByWarehouseHierarchy);
            // Warehouse 1 has 2 pieces at validity 1 and warehouse 2 has 10 at validity 2.
            Get<IOrderDataAdapter>().InsertOrReplace(new QuantityInWarehouse { Id = 1, ProductId = 1, WarehouseId = 1, WarehouseName = "Magazyn główny", HandelQuantity = 2m, WarehouseValidity = 1 });
            Get<IOrderDataAdapter>().InsertOrReplace(new QuantityInWarehouse { Id = 2, ProductId = 1, WarehouseId = 2, WarehouseName = "Magazyn Kraków", HandelQuantity = 10m, WarehouseValidity = 2 });

            var positions = PickIntoNewOrder("3");

            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 1, TimeSpan.FromSeconds(10)));
            var bread = positions.SelectedProductsList.Single();
            // Three pieces take warehouse 1's 2 first, in WarehouseValidity order, then 1 from
            // warehouse 2.
            Assert.Equal(new[] { (1, 2m), (2, 1m) }, bread.SelectedWarehousesQuantities.Select(w => (w.WarehouseId, w.Quantity)));
            UserDialogs.Answers.Enqueue("Wybierz ilości z magazynów");
            // Tapping the position's name opens its action sheet, which takes the queued answer.
            View<RecyclerView>(Resource.Id.list).GetChildAt(0).FindViewById<TextView>(Resource.Id.productName).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderWarehouseQuantitySelectView", TimeSpan.FromSeconds(10)));
            var warehouses = View<RecyclerView>(Resource.Id.productsMiniatureList);
            Assert.Equal(new[] { "2", "1" }, Enumerable.Range(0, 2).Select(i => warehouses.GetChildAt(i).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text));
            warehouses.GetChildAt(0).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text = "0";
            // 12 exceeds warehouse 2's 10 pieces, so it is refused and the field is emptied.
            warehouses.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text = "12";
            Assert.Equal("", warehouses.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text);
            warehouses.GetChildAt(1).FindViewById<EditText>(Resource.Id.warehouseQuantity).Text = "4";
            View<Button>(Resource.Id.saveWarehouseQuantities).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderSelectedPoductsView", TimeSpan.FromSeconds(10)));
            // The position's quantity becomes the hand-set sum, 0 + 4, and the warehouse set to 0
            // is dropped from it.
            Assert.Equal(4m, bread.Quantity);
            Assert.Equal(new[] { (2, 4m) }, bread.SelectedWarehousesQuantities.Select(w => (w.WarehouseId, w.Quantity)));
            // 4 × 4.60 = 18.40.
            Assert.Equal(18.40m, positions.NetValue);
        }
    
        [Fact]
        public void TheSettingsBringTheUsersPermissions()
        {
            StartWithProductsAndContractor();
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);

            // Pulls the settings from the stub server.
            Assert.True(Get<MobileHandel.Core.Interfaces.Synchronization.ISettingSyncService>().Synchronize().IsSuccess);

            // The permission values as the server's data give them.
            Assert.Equal((true, false), (Get<IPermissionsService>().IsCanCreateOrder, Get<IPermissionsService>().IsCanChangePriceList));
        }

        /// <summary>
        /// The back office's configuration (the server's data file) asks for the odometer when the
        /// work day is opened and for an order's positions to be verified against the product's
        /// stock: the bread's 120 is cut to its 100 in stock. It lists only products in stock, so
        /// both are in stock in the van.
        /// </summary>
        [Fact]
        public void TheSynchronizedSettingsAskForTheOdometerOnOpeningTheDayAndCutAnOrdersQuantityToTheStock()
        {
            StartWithProductsAndContractor();
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            Assert.True(Get<MobileHandel.Core.Interfaces.Synchronization.ISettingSyncService>().Synchronize().IsSuccess);
            // Stock in warehouse 2 for both products, so both are listed as in stock.
            Get<IOrderDataAdapter>().InsertOrReplace(new QuantityInWarehouse { Id = 1, ProductId = 1, WarehouseId = 2, HandelQuantity = 100m });
            Get<IOrderDataAdapter>().InsertOrReplace(new QuantityInWarehouse { Id = 2, ProductId = 2, WarehouseId = 2, HandelQuantity = 50m });

            Screen.StartActivity(new Intent(Screen, typeof(CalendarDayView)));
            Assert.True(SpinWait.SpinUntil(() => Screen is CalendarDayView, TimeSpan.FromSeconds(30)));
            // The odometer reading given at the prompt that opening the day raises.
            UserDialogs.Answers.Enqueue("12345");
            View<Button>(Resource.Id.openDayButton).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Get<IPreferencesService>().IsDayOpened, TimeSpan.FromSeconds(30)));
            // The reading is stored on the day's single base action.
            Assert.Equal(12345, Get<IBaseActionModelDataAdapter>().GetAll().Model.Single().VehicleOdometer);

            var positions = PickIntoNewOrder("3", "2");
            Assert.True(SpinWait.SpinUntil(() => positions.SelectedProductsList.Count == 2, TimeSpan.FromSeconds(10)));
            var bread = View<RecyclerView>(Resource.Id.list).GetChildAt(0);
            // A quantity above the bread's 100 in stock.
            bread.FindViewById<EditText>(Resource.Id.productQuantity).Text = "120";

            Assert.Equal(100m, positions.SelectedProductsList[0].Quantity);
            // 100 × 4.60 = 460.00, shown with a comma.
            Assert.Equal("460,00", bread.FindViewById<TextView>(Resource.Id.productValue).Text);
        }
    }
}
