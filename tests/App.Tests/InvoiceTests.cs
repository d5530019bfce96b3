using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Bluetooth;
using Android.Widget;
using Google.Android.Material.Tabs;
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
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Droid;
using MobileHandel.Droid.Workers;
using MvvmCross;
using Realms;
using Stubs.EscPosPrinter;
using Stubs.LantevanPrinter;
using Stubs.MobileHandelServer;
using Stubs.NovitusPrinter;
using Stubs.PosnetOnlinePrinter;
using Stubs.ThermalPrinter;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    /// <summary>
    /// Invoices for a contractor: sent to the back office, then on the invoice list (opened as the
    /// main menu opens it) printed, copied, removed and fiscalized on the fiscal printer the
    /// settings name.
    /// </summary>
    public class InvoiceTests : AppTest
    {
        /// <summary>
        /// Every fiscal scenario pairs its printer at this one Bluetooth address and writes the
        /// same address into the preferences.
        /// </summary>
        private const string FiscalPrinterMac = "00:12:6F:AA:03:04";

        internal class BluetoothFiscalPrinter : FiscalPrinter, IPairedDevice
        {
            public BluetoothFiscalPrinter(int lastDocumentNumber) : base(lastDocumentNumber) { }
        }

        /// <summary>The app started and logged in to the web API stand-in (searching from the third letter typed), with the shop stored.</summary>
        private void StartLoggedIn()
        {
            // The app is started first. The preferences and stores below are then reached through
            // the container that Get resolves from.
            screens = AndroidStart.Run(null, TextWriter.Null);
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            Get<IPreferencesService>().IsLogged = true;
            Get<IPreferencesService>().SearchAutomaticallyAfter = 3;
            // Contractor 2 with price list 2 and 14 payment days; the prices stored in the picking
            // scenario belong to price list 2.
            Get<IInvoiceDataAdapter>().InsertOrReplace(new Contractor { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452", PriceListId = 2, PaymentDays = 14 });
        }

        /// <summary>A fiscal invoice for the shop, 3 breads at 5% and 2 butters at the given rate, waiting for the worker to send it.</summary>
        private Invoice StoreInvoiceToSend(decimal butterVat = 23m)
        {
            // The stored totals fit the positions. Gross is 3 × 4.83 = 14.49 plus 2 × 7.99 =
            // 15.98, giving 30.47, and net is 13.80 + 12.99 = 26.79. The payment date 14 days on
            // matches payment form 3. butterVat changes only the rate and none of the amounts, so
            // an unsupported rate is the single difference in the refusal scenarios.
            var invoice = new Invoice
            {
                IssueDate = DateTime.Today, SaleDate = DateTime.Today, PaymentDate = DateTime.Today.AddDays(14), ContractorId = 2,
                Customer = new Buyer { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452" },
                PaymentForm = new PaymentForm { Id = 3, Name = "Przelew", Days = 14 }, ShowGrossPrices = true,
                SchemaDocumentType = new SchemaDocumentTypeModel { Id = 1, Name = "FV", IsFiscal = true },
                NetValue = 26.79m, VatValue = 3.68m, GrossValue = 30.47m, DocumentStatus = DocumentStatus.ToSend,
                Positions = new List<InvoicePosition>
                {
                    new InvoicePosition { ProductId = 1, ProductCode = "CHL-ZYT-500", PositionName = "Chleb żytni 500 g", Unit = "szt", Quantity = 3m, Vat = 5m,
                        PriceGross = 4.83m, ProductPriceGross = 4.83m, ValueGross = 14.49m, ValueNet = 13.80m, ValueVat = 0.69m },
                    new InvoicePosition { ProductId = 2, ProductCode = "MAS-EKS", PositionName = "Masło ekstra", Unit = "szt", Quantity = 2m, Vat = butterVat,
                        PriceGross = 7.99m, ProductPriceGross = 7.99m, ValueGross = 15.98m, ValueNet = 12.99m, ValueVat = 2.99m }
                }
            };
            Get<IInvoiceDataAdapter>().InsertOrReplaceInvoice(invoice);
            return invoice;
        }

        private void RunInvoiceWorker(Invoice invoice)
        {
            // The run is queued as unique work under the worker's name with
            // ExistingWorkPolicy.Keep, so if work under that name is already pending, this request
            // is dropped. The store is then polled for up to 10 seconds for this invoice's
            // SendingOK.
            WorkManager.GetInstance(Screen).BeginUniqueWork(nameof(InvoiceWorker), ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<InvoiceWorker>().Build()).Enqueue();
            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentStatus == DocumentStatus.SendingOK, TimeSpan.FromSeconds(10)));
        }

        /// <summary>Opens the invoice list and picks the action on its first row, answering the dialogs that follow.</summary>
        private void OnFirstInvoice(string action, params object[] answers)
        {
            // The navigation runs on the main thread, and the list screen must already be on top
            // when it returns.
            OnMainThread(() => Get<INavigationService>().Navigate<InvoicesViewModel>());
            Assert.Equal("InvoicesView", Screen.GetType().Name);
            var list = Screen.FindViewById<RecyclerView>(Resource.Id.invoices_view_list);
            // Rows are bound after the screen opens, so the click waits for the first one.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount > 0, TimeSpan.FromSeconds(10)));
            // All answers are queued before the click, because the action menu the click raises,
            // and each dialog after it, takes the next answer in order: the action's label first,
            // then the given answers.
            UserDialogs.Answers.Enqueue(action);
            foreach (var answer in answers)
                UserDialogs.Answers.Enqueue(answer);
            list.GetChildAt(0).PerformClick();
        }

        /// <summary>
        /// The printer's count starts at 41, and the scenarios using it expect number 42 back.
        /// PosnetThermal selects the thermal protocol for the paired address.
        /// </summary>
        private BluetoothFiscalPrinter ThermalPrinterInSettings()
        {
            var printer = new BluetoothFiscalPrinter(41);
            BluetoothAdapter.Pair(FiscalPrinterMac, printer);
            Get<IPreferencesService>().PrinterFiscalAddress = FiscalPrinterMac;
            Get<IPreferencesService>().PrinterFiscalCommunication = PrinterFiscalCommunication.PosnetThermal;
            return printer;
        }

        [Fact]
        public void AnInvoiceIssuedForTheShopIsSavedAndSentFromItsSummaryWithItsPerRateTotals()
        {
            StartLoggedIn();
            // Two payment forms are stored. The summary preselects Gotówka, and choosing the other
            // one sends form 3 with its 14 days.
            Get<IInvoiceDataAdapter>().InsertOrReplace(new PaymentForm { Id = 1, Name = "Gotówka", Days = 0 });
            Get<IInvoiceDataAdapter>().InsertOrReplace(new PaymentForm { Id = 3, Name = "Przelew", Days = 14 });
            var positions = new List<InvoicePosition>
            {
                new InvoicePosition { ProductId = 1, ProductCode = "CHL-ZYT-500", PositionName = "Chleb żytni 500 g", Unit = "szt", Quantity = 3m, Vat = 5m, ProductPriceNet = 4.60m },
                new InvoicePosition { ProductId = 2, ProductCode = "MAS-EKS", PositionName = "Masło ekstra", Unit = "szt", Quantity = 2m, Vat = 23m, ProductPriceNet = 6.49m }
            };
            // The service fills each position's prices from its net price and rate: 3 × 4.60 =
            // 13.80 at 5% and 2 × 6.49 = 12.98 at 23%, the values the sent positions must show.
            positions.ForEach(p => Get<IPositionValueService>().CalculateAllPricesOnPositon(p, false));
            // The header totals agree with the positions. Net is 13.80 + 12.98 = 26.78. VAT is
            // 0.69 + 2.9854 rounded to 2.99, giving 3.68. Gross is 30.46.
            var invoice = new Invoice
            {
                IssueDate = DateTime.Today, SaleDate = DateTime.Today, ContractorId = 2, Customer = new Buyer { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452" },
                NetValue = 26.78m, VatValue = 3.68m, GrossValue = 30.46m, DocumentStatus = DocumentStatus.Created, Positions = positions
            };

            // The summary opens straight from navigation with the unsaved invoice, without passing
            // through the product screens.
            OnMainThread(() => Get<INavigationService>().Navigate<InvoicesSummaryViewModel, Invoice>(invoice));
            var summary = Screen;
            Assert.Equal("InvoicesSummaryView", summary.GetType().Name);
            var rows = summary.FindViewById<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.invoiceSummaryItemsList);
            Assert.Equal(4, rows.ChildCount);
            var tabs = summary.FindViewById<TabLayout>(Resource.Id.invoices__invoices_summary_tab);
            tabs.SelectTab(tabs.GetTabAt(1));
            // The Polish culture set for every test prints the comma as the decimal separator.
            Assert.Equal("30,46", summary.FindViewById<TextView>(Resource.Id.invoiceSummaryGrossValue).Text);
            summary.FindViewById<EditText>(Resource.Id.invoiceCommentEditText).Text = "Dostawa rano";
            var forms = summary.FindViewById<MvvmCross.Platforms.Android.Binding.Views.MvxSpinner>(Resource.Id.invoicePaymentFormSpinner);
            Assert.Equal("Gotówka", forms.SelectedItem.ToString());
            // Position 1 is Przelew, whose 14 days set the stored payment date.
            forms.SetSelection(1);
            summary.FindViewById<Button>(Resource.Id.invoiceSaveButton).PerformClick();

            // The summary finishes once the invoice is saved and sent, so only then is the
            // server's record read.
            Assert.True(SpinWait.SpinUntil(() => summary.IsFinishing, TimeSpan.FromSeconds(10)));
            var received = Assert.Single(server.Received("AddNewInvoiceWithWarnings"));
            Assert.Equal((2, 3, 26.78m, 30.46m, "Dostawa rano"), ((int)received["Buyer"]["Id"], (int)received["PaymentFormId"], (decimal)received["NetSum"], (decimal)received["GrossSum"], (string)received["Note"]));
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.60m, 13.80m), ("Masło ekstra", 2m, 6.49m, 12.98m) },
                received["Positions"].Select(p => ((string)p["Name"], (decimal)p["Quantity"], (decimal)p["Price"], (decimal)p["Value"])));
            var stored = Assert.Single(Get<IInvoiceDataAdapter>().GetAll().Model);
            // The back office's answer numbers the invoice FV/1 of the current year, and the save
            // leaves it SendingOK with Przelew's payment date.
            Assert.Equal((DocumentStatus.SendingOK, $"FV/1/{DateTime.Today:yyyy}", "Przelew", DateTime.Today.AddDays(14)), (stored.DocumentStatus, stored.Code, stored.PaymentForm.Name, stored.PaymentDate));
        }

        [Fact]
        public void AnInvoiceIssuedByPickingTwoProductsWithQuantitiesReachesTheBackOfficeWithItsTotals()
        {
            StartLoggedIn();
            var store = Get<IInvoiceDataAdapter>();
            store.InsertOrReplace(new PaymentForm { Id = 3, Name = "Przelew", Days = 14 });
            // Bread gets no warehouse quantity record. Butter gets one with a trade quantity of 80
            // and a warehouse quantity of 95.
            store.InsertOrReplace(new Product { Id = 1, Code = "CHL-ZYT-500", Name = "Chleb żytni 500 g", Unit = "szt", Vat = 5m, Active = true, Quantity = 150m });
            store.InsertOrReplace(new Product { Id = 2, Code = "MAS-EKS", Name = "Masło ekstra", Unit = "szt", Vat = 23m, Active = true, Quantity = 80m });
            store.InsertOrReplace(new QuantityInWarehouse { Id = 1, ProductId = 2, HandelQuantity = 80m, WarehouseQuantity = 95m });
            // Net PriceA prices on price list 2, the contractor's list. PriceA is also the
            // documents' default, so picking finds 4.60 and 6.49.
            store.InsertOrReplace(new Price { Id = 1, ProductId = 1, PriceListId = 2, PriceType = MH_PriceType.PriceA, PriceKind = MH_PriceKind.Net, Value = 4.60m });
            store.InsertOrReplace(new Price { Id = 2, ProductId = 2, PriceListId = 2, PriceType = MH_PriceType.PriceA, PriceKind = MH_PriceKind.Net, Value = 6.49m });
            Get<IPreferencesService>().DefaultPriceTypeForDocuments = MH_PriceType.PriceA;

            OnMainThread(() => Get<INavigationService>().Navigate<InvoicesSelectedProductsViewModel, InvoiceParameter>(new InvoiceParameter { ContractorId = 2 }));
            Assert.Equal("InvoicesSelectedPoductsView", Screen.GetType().Name);
            var positions = (InvoicesSelectedProductsViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)Screen).ViewModel;
            Screen.FindViewById<Button>(Resource.Id.invoiceAddProductsButton).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesPoductsView", TimeSpan.FromSeconds(30)));
            var products = Screen.FindViewById<RecyclerView>(Resource.Id.invoice_list_recycler_view);
            Assert.True(SpinWait.SpinUntil(() => products.ChildCount == 2, TimeSpan.FromSeconds(30)));
            // Bread has no quantity record, so its stock shows 0.
            Assert.Equal("0 szt", products.GetChildAt(0).FindViewById<TextView>(Resource.Id.productStock).Text);
            // The trade stock, as the settings' quantity type says; a reason number that no reason has names none.
            Assert.Equal("80 szt", products.GetChildAt(1).FindViewById<TextView>(Resource.Id.productStock).Text);
            products.GetChildAt(0).FindViewById<EditText>(Resource.Id.productPriceBelowMinimumReasonCustom).Text = "7";
            products.GetChildAt(0).FindViewById<EditText>(Resource.Id.productOrderQuantity).Text = "3";
            products.GetChildAt(1).FindViewById<EditText>(Resource.Id.productOrderQuantity).Text = "2";
            // Quantities 3 and 2 are added, and the positions screen then holds both at gross
            // 30.46, the same totals as in the first scenario.
            Screen.FindViewById<Button>(Resource.Id.invoices_add_product_button).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesSelectedPoductsView" && positions.SelectedProductsList.Count == 2, TimeSpan.FromSeconds(30)));
            Assert.Equal(30.46m, positions.GrossValue);

            Screen.FindViewById<Button>(Resource.Id.invoiceNextButton).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesSummaryView", TimeSpan.FromSeconds(30)));
            var summary = Screen;
            summary.FindViewById<Button>(Resource.Id.invoiceSaveButton).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => summary.IsFinishing, TimeSpan.FromSeconds(30)));
            var received = Assert.Single(server.Received("AddNewInvoiceWithWarnings"));
            Assert.Equal((2, 26.78m, 30.46m), ((int)received["Buyer"]["Id"], (decimal)received["NetSum"], (decimal)received["GrossSum"]));
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.60m, 13.80m), ("Masło ekstra", 2m, 6.49m, 12.98m) },
                received["Positions"].Select(p => ((string)p["Name"], (decimal)p["Quantity"], (decimal)p["Price"], (decimal)p["Value"])));
        }

        [Fact]
        public void AnInvoiceEditedFromTheListKeepsItsPositionsTakesTheChangedQuantityAndIsSentAsTheSameInvoice()
        {
            StartLoggedIn();
            var store = Get<IInvoiceDataAdapter>();
            store.InsertOrReplace(new PaymentForm { Id = 3, Name = "Przelew", Days = 14 });
            var invoice = StoreInvoiceToSend();
            // The invoice is stored as Created, an unsent draft on the list. Its products are
            // stored too, so its positions can be edited.
            invoice.DocumentStatus = DocumentStatus.Created;
            invoice.Positions[0].Product = new Product { Id = 1, Code = "CHL-ZYT-500", Name = "Chleb żytni 500 g", Unit = "szt", Vat = 5m, Active = true };
            invoice.Positions[1].Product = new Product { Id = 2, Code = "MAS-EKS", Name = "Masło ekstra", Unit = "szt", Vat = 23m, Active = true };
            invoice.Positions.ForEach(p => store.InsertOrReplace(p.Product));
            store.InsertOrReplaceInvoice(invoice);

            OnFirstInvoice("Edytuj");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesSelectedPoductsView", TimeSpan.FromSeconds(30)));
            var positions = (InvoicesSelectedProductsViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)Screen).ViewModel;
            var rows = Screen.FindViewById<RecyclerView>(Resource.Id.list);
            Assert.Equal(new[] { "3", "2" }, Enumerable.Range(0, rows.ChildCount).Select(i => rows.GetChildAt(i).FindViewById<EditText>(Resource.Id.productOrderQuantity).Text));
            rows.GetChildAt(1).FindViewById<EditText>(Resource.Id.productOrderQuantity).Text = "4";
            // Butter is raised to 4: 4 × 7.99 = 31.96 plus the bread's 14.49 gives 46.45 gross.
            // Net is 13.80 + 2 × 12.99 = 39.78, as sent.
            Assert.Equal(46.45m, positions.GrossValue);

            Screen.FindViewById<Button>(Resource.Id.invoiceNextButton).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesSummaryView", TimeSpan.FromSeconds(30)));
            var summary = Screen;
            summary.FindViewById<Button>(Resource.Id.invoiceSaveButton).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => summary.IsFinishing, TimeSpan.FromSeconds(30)));
            var received = Assert.Single(server.Received("AddNewInvoiceWithWarnings"));
            Assert.Equal((39.78m, 46.45m), ((decimal)received["NetSum"], (decimal)received["GrossSum"]));
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m), ("Masło ekstra", 4m) }, received["Positions"].Select(p => ((string)p["Name"], (decimal)p["Quantity"])));
            var stored = Assert.Single(store.GetAll().Model);
            // The invoice stored under the same Id is the one sent and marked SendingOK, and no
            // second invoice appears.
            Assert.Equal((invoice.Id, DocumentStatus.SendingOK), (stored.Id, stored.DocumentStatus));
        }

        [Fact]
        public void AnInvoiceToSendIsSentInTheBackgroundWithItsTotalsAndTakesTheNumberThatCameBack()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();

            RunInvoiceWorker(invoice);

            var received = Assert.Single(server.Received("AddNewInvoiceWithWarnings"));
            Assert.Equal((2, 3, 26.79m, 30.47m), ((int)received["Buyer"]["Id"], (int)received["PaymentFormId"], (decimal)received["NetSum"], (decimal)received["GrossSum"]));
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.83m, 14.49m), ("Masło ekstra", 2m, 7.99m, 15.98m) },
                received["Positions"].Select(p => ((string)p["Name"], (decimal)p["Quantity"], (decimal)p["Price"], (decimal)p["Value"])));
            var stored = Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model;
            Assert.Equal(($"FV/1/{DateTime.Today:yyyy}", 1, 30.47m), (stored.Code, stored.HMId, stored.LeftToPay));
        }

        [Fact]
        public void AnInvoiceSentIsFiscalizedOnThePosnetThermalPrinterAndReportedToTheBackOffice()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();
            RunInvoiceWorker(invoice);
            var printer = ThermalPrinterInSettings();

            OnFirstInvoice("Fiskalizuj");

            // The status reaches Sent only after both printing and reporting, so the wait covers
            // the whole fiscalization.
            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus == DocumentFiscalizationStatus.Sent, TimeSpan.FromSeconds(20)));
            var receipt = Assert.Single(printer.Printed);
            // The receipt's lines must carry C for the 5% bread and A for the 23% butter.
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.83m, 'C'), ("Masło ekstra", 2m, 7.99m, 'A') }, receipt.Lines.Select(l => (l.Name, l.Quantity, l.Price, l.Ptu)));
            Assert.Equal((30.47m, "7751001452"), (receipt.Total, receipt.Nip));
            Assert.Equal(30.47m, receipt.Payments.Values.Sum());
            // The printer counted from 41, so its number 42 is the fiscal number reported with the
            // invoice and stored on it.
            Assert.Equal("42", (string)Assert.Single(server.Received("AddNewInvoiceWithWarnings"))["FiscalizedNo"]);
            Assert.Equal("42", Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.FiscalNumber);
        }

        [Fact]
        public void AnInvoicePrintedOnTheFiscalPrinterButNotReportedIsReportedAgainWithoutPrintingItTwice()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();
            (invoice.HMId, invoice.Code, invoice.DocumentStatus) = (99, "FV/99/2026", DocumentStatus.SendingOK);
            // The invoice is stored as already sent, with back-office id 99 and a code, without
            // running the worker.
            Get<IInvoiceDataAdapter>().InsertOrReplaceInvoice(invoice);
            var printer = ThermalPrinterInSettings();

            OnFirstInvoice("Fiskalizuj");
            // The first attempt prints and then fails to report. The invoice is left Printed,
            // holding number 42.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("nie udało się zgłosić"), TimeSpan.FromSeconds(20)), console.ToString());
            Assert.Equal((DocumentFiscalizationStatus.Printed, "42"), (Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus, Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.FiscalNumber));
            // The second attempt must not print again, so there is still one receipt, and it must
            // report id 99 with number 42. Two occurrences of the message split the console text
            // into 3 parts.
            UserDialogs.Answers.Enqueue("Fiskalizuj");
            Screen.FindViewById<RecyclerView>(Resource.Id.invoices_view_list).GetChildAt(0).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => console.ToString().Split("nie udało się zgłosić").Length == 3, TimeSpan.FromSeconds(20)), console.ToString());
            Assert.Single(printer.Printed);
            Assert.Contains(server.Requests, r => r.Contains("FiscalizeInvoice?invoiceId=99&invoiceNo=42"));
        }

        [Fact]
        public void AVatRateThePrinterDoesNotHoldIsRefusedWithTheDriversErrorAndNothingIsReported()
        {
            StartLoggedIn();
            // Butter at 7%, a rate the printer does not hold.
            var invoice = StoreInvoiceToSend(butterVat: 7m);
            RunInvoiceWorker(invoice);
            var printer = ThermalPrinterInSettings();

            OnFirstInvoice("Fiskalizuj");

            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Pozycja 2 posiada ustawioną stawkę PTU produktu niedostępną na wybranej drukarce."), TimeSpan.FromSeconds(20)), console.ToString());
            // Nothing is printed. The earlier send carried no fiscal number, and the invoice stays
            // NotFiscalized.
            Assert.Empty(printer.Printed);
            Assert.Null(Assert.Single(server.Received("AddNewInvoiceWithWarnings"))["FiscalizedNo"]);
            Assert.Equal(DocumentFiscalizationStatus.NotFiscalized, Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus);
        }

        /// <summary>
        /// Names the shared address and the online protocol in the preferences; the online printers
        /// themselves are paired by their own Pair calls.
        /// </summary>
        private void OnlinePrinterInSettings(PrinterFiscalCommunication communication)
            => (Get<IPreferencesService>().PrinterFiscalAddress, Get<IPreferencesService>().PrinterFiscalCommunication) = (FiscalPrinterMac, communication);

        [Fact]
        public void AnInvoiceSentIsFiscalizedOnThePosnetOnlinePrinterAndReportedToTheBackOffice()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();
            RunInvoiceWorker(invoice);
            var printer = PosnetOnlinePrinter.Pair(FiscalPrinterMac, 41);
            OnlinePrinterInSettings(PrinterFiscalCommunication.PosnetOnline);

            OnFirstInvoice("Fiskalizuj");

            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus == DocumentFiscalizationStatus.Sent, TimeSpan.FromSeconds(30)), console.ToString());
            var receipt = Assert.Single(printer.Printed);
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.83m, 'C'), ("Masło ekstra", 2m, 7.99m, 'A') }, receipt.Lines);
            // A single payment, under the Limit method's number, covers the whole total.
            Assert.Equal(("7751001452", 30.47m, new KeyValuePair<int, decimal>((int)PaymentMethod.Limit, 30.47m)), (receipt.Nip, receipt.Total, Assert.Single(receipt.Payments)));
            Assert.Equal("42", (string)Assert.Single(server.Received("AddNewInvoiceWithWarnings"))["FiscalizedNo"]);
        }

        [Fact]
        public void AnInvoiceSentIsFiscalizedOnTheNovitusOnlinePrinterAndReportedToTheBackOffice()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();
            RunInvoiceWorker(invoice);
            var printer = NovitusPrinter.Pair(FiscalPrinterMac, 41);
            OnlinePrinterInSettings(PrinterFiscalCommunication.NovitusOnline);

            OnFirstInvoice("Fiskalizuj");

            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus == DocumentFiscalizationStatus.Sent, TimeSpan.FromSeconds(30)), console.ToString());
            var receipt = Assert.Single(printer.Printed);
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m, 4.83m, 'C'), ("Masło ekstra", 2m, 7.99m, 'A') }, receipt.Lines);
            // 3: the printer's payment type of a credit limit
            Assert.Equal(("7751001452", 30.47m, new KeyValuePair<int, decimal>(3, 30.47m)), (receipt.Nip, receipt.Total, Assert.Single(receipt.Payments)));
            Assert.Equal("42", (string)Assert.Single(server.Received("AddNewInvoiceWithWarnings"))["FiscalizedNo"]);
        }

        [Fact]
        public void AVatRateTheOnlinePrinterDoesNotUseIsRefusedBeforeAReceiptIsOpenedAndNothingIsReported()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend(butterVat: 7m);
            RunInvoiceWorker(invoice);
            var printer = PosnetOnlinePrinter.Pair(FiscalPrinterMac, 41);
            OnlinePrinterInSettings(PrinterFiscalCommunication.PosnetOnline);

            OnFirstInvoice("Fiskalizuj");

            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Pozycja 2 posiada ustawioną stawkę PTU produktu niedostępną na wybranej drukarce."), TimeSpan.FromSeconds(30)), console.ToString());
            Assert.Empty(printer.Printed);
            Assert.Null(Assert.Single(server.Received("AddNewInvoiceWithWarnings"))["FiscalizedNo"]);
            Assert.Equal(DocumentFiscalizationStatus.NotFiscalized, Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentFiscalizationStatus);
        }

        [Theory]
        [InlineData(PrinterType.Bluetooth)]
        [InlineData(PrinterType.Lantevan)]
        public void AnInvoiceSentIsPrintedFromTheListOnThePrinterTheSettingsName(PrinterType printerType)
        {
            // Both printers are set up in every case. The last assertion checks that the ESC/POS
            // printer receives bytes only when Bluetooth is chosen.
            var escPos = EscPosPrinter.Pair("00:11:22:33:44:56");
            var terminal = LantevanPrinter.Install();
            StartLoggedIn();
            (Get<IPreferencesService>().PrinterType, Get<IPreferencesService>().PrinterMobileAddress, Get<IPreferencesService>().PrinterWidth) = (printerType, "00:11:22:33:44:56", 80);
            RunInvoiceWorker(StoreInvoiceToSend());

            // The extra answer true goes to the dialog that follows the print action.
            OnFirstInvoice("Drukuj fakturę", true);

            // The terminal's lines are read only once a printout exists, and an empty list stands
            // for none before that.
            Func<List<string>> printed = printerType == PrinterType.Bluetooth ? () => escPos.Lines : () => terminal.Printouts.Count == 0 ? new List<string>() : terminal.Lines(0);
            // Waits up to 10 seconds for both the invoice number and the last position to appear;
            // on timeout the printed lines are the message.
            Assert.True(SpinWait.SpinUntil(() => printed().Any(l => l.Contains($"FV/1/{DateTime.Today:yyyy}")) && printed().Any(l => l.Contains("Masło ekstra")), TimeSpan.FromSeconds(10)), string.Join(Environment.NewLine, printed()));
            Assert.Contains(printed(), l => l.Contains("Chleb żytni 500 g"));
            Assert.Contains(printed(), l => l.Contains("Sklep Spożywczy Zakątek"));
            Assert.Equal(printerType == PrinterType.Bluetooth, escPos.Received.Length > 0);
        }

        [Fact]
        public void AnInvoiceCopiedFromTheListIsANewOneForTheSameShopWithTheSamePositionsNotSent()
        {
            StartLoggedIn();
            var source = StoreInvoiceToSend();
            RunInvoiceWorker(source);

            OnFirstInvoice("Kopiuj do nowej");

            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetAll().Model.Count == 2, TimeSpan.FromSeconds(10)));
            var copy = Get<IInvoiceDataAdapter>().GetAll().Model.Single(i => i.Id != source.Id);
            // The copy is a new Created invoice for contractor 2, with the same gross and a link
            // to the source's HMGuid, and it carries no code.
            Assert.Equal((DocumentStatus.Created, 2, 30.47m, (Guid?)source.HMGuid), (copy.DocumentStatus, copy.ContractorId, copy.GrossValue, copy.CopyFromDocumentGuid));
            Assert.Equal(new[] { ("Chleb żytni 500 g", 3m), ("Masło ekstra", 2m) }, copy.Positions.Select(p => (p.PositionName, p.Quantity)));
            Assert.Null(copy.Code);
        }

        [Fact]
        public void TheDetailsOfAnInvoiceSentShowItsNumberCustomerAndPositions()
        {
            StartLoggedIn();
            RunInvoiceWorker(StoreInvoiceToSend());

            OnFirstInvoice("Szczegóły");

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "InvoicesDetailsView", TimeSpan.FromSeconds(10)));
            Assert.Equal(($"FV/1/{DateTime.Today:yyyy}", "Sklep Spożywczy Zakątek"), (Screen.FindViewById<TextView>(Resource.Id.invoiceDetailsNumber).Text, Screen.FindViewById<TextView>(Resource.Id.invoiceDetailsCustomer).Text));
            // Both positions are listed.
            Assert.Equal(2, Screen.FindViewById<ListView>(Resource.Id.invoiceDetailsPositions).ChildCount);
        }

        [Fact]
        public async Task AnInvoiceSavedButNotSentIsRemovedFromTheListWithItsPositionsAfterConfirming()
        {
            StartLoggedIn();
            var saved = StoreInvoiceToSend();
            // Its sending is cancelled first, so the invoice is on the list saved but not sent.
            await Get<IInvoiceService>().CancelSending(saved.Id);

            // The answer true confirms the removal.
            OnFirstInvoice("Usuń", true);

            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetAll().Model.Count == 0, TimeSpan.FromSeconds(10)));
            // The positions must be removed together with the invoice.
            Assert.Empty(Get<IInvoiceDataAdapter>().GetAll<InvoicePosition>().Model);
        }

        [Fact]
        public void AnInvoiceSentAgainThatTheBackOfficeWarnsAboutIsTakenAndTheWarningShown()
        {
            StartLoggedIn();
            var invoice = StoreInvoiceToSend();
            // 200 breads, more than the trade stock of 150 that the warning names. The
            // SendingError status is what the list scenario sends again.
            invoice.Positions[0].Quantity = 200m;
            invoice.DocumentStatus = DocumentStatus.SendingError;
            Get<IInvoiceDataAdapter>().InsertOrReplaceInvoice(invoice);

            OnFirstInvoice("Wyślij ponownie");

            // The warning is shown, yet the invoice is taken: it ends SendingOK after exactly one
            // request.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Ilość towaru Chleb żytni 500 g (200) przekracza stan handlowy (150)."), TimeSpan.FromSeconds(10)), console.ToString());
            Assert.Equal(DocumentStatus.SendingOK, Get<IInvoiceDataAdapter>().GetInvoice(invoice.Id).Model.DocumentStatus);
            Assert.Single(server.Received("AddNewInvoiceWithWarnings"));
        }
    }
}
