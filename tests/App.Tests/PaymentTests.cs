/*
 * Drives the Android app's payment screens end to end through their views and services, and checks
 * what reaches the web API, the local store, the Bluetooth printer and the card app. Each test
 * first calls StartWithInvoice to log in and store one invoice with 140 left to pay. Four of the
 * five tests then open the payment screen, either through TakePaymentForFirstInvoice or through
 * CardPaymentOnSumUp, which sets up the card app and its answer beforehand. Sending is driven by
 * RunWorker, and each result is awaited with SpinWait for up to ten seconds, because saving,
 * sending and redrawing finish after the calls that trigger them.
 */
using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Core.ViewModels.Payments;
using MobileHandel.Droid;
using MobileHandel.Droid.Workers;
using MvvmCross;
using Realms;
using Stubs.EscPosPrinter;
using Stubs.MobileHandelServer;
using Stubs.SumUpApp;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    /// <summary>
    /// Payments taken from a contractor for its invoices, opened from the invoice list: a KP in
    /// cash, saved, sent by the workers, printed from the payment list; a card payment on the SumUp
    /// app, kept in the payment history whether approved or declined.
    /// </summary>
    public class PaymentTests : AppTest
    {

        /// <summary>The app logged in to the web API stand-in, with its cash and card registers and leave to take payments, and the shop's invoice FV/101/2025 synchronized.</summary>
        private void StartWithInvoice()
        {
            // The started screens are kept in screens; the declined-card test later searches them
            // for the terminal screen.
            screens = AndroidStart.Run(null, TextWriter.Null);
            var preferences = Get<IPreferencesService>();
            // The URL is set before OpenNewSession so that the login call goes to server, which
            // records every request the tests inspect later.
            preferences.WebServiceUrl = server.BaseUrl;
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            (preferences.IsLogged, preferences.LoggedUserName, preferences.RegistryCash, preferences.RegistryCard) = (true, "Jan Kowalski", 1, 3);
            (Get<IPermissionsService>().IsCanHaveInvoiceAccess, Get<IPermissionsService>().IsCanHavePaymentAccess) = (true, true);
            // LeftToPay equals GrossValue, 140, and the amounts in the tests are measured against
            // it: typing 200 exceeds it by 60, and typing 100 goes onto it unchanged.
            Get<IInvoiceDataAdapter>().InsertOrReplaceInvoice(new Invoice
            {
                HMId = 101, Code = "FV/101/2025", IssueDate = new DateTime(2025, 11, 3), ContractorId = 2, Customer = new Buyer { Id = 2, Name = "Sklep Spożywczy Zakątek", Nip = "7751001452" },
                NetValue = 113.82m, VatValue = 26.18m, GrossValue = 140m, LeftToPay = 140m, DocumentStatus = DocumentStatus.SendingOK
            });
        }

        /// <summary>"Przyjmij wpłatę" on the invoice list's first invoice opens the payment screen for it.</summary>
        private void TakePaymentForFirstInvoice()
        {
            // Navigation opens a view, so it runs on the main thread.
            OnMainThread(() => Get<INavigationService>().Navigate<InvoicesViewModel>());
            var list = Screen.FindViewById<RecyclerView>(Resource.Id.invoices_view_list);
            // The rows are filled from the local store after navigation, so the click waits until
            // at least one exists.
            Assert.True(SpinWait.SpinUntil(() => list.ChildCount > 0, TimeSpan.FromSeconds(10)));
            // The answer is queued before the click because the click raises the choice dialog
            // that consumes it at once.
            UserDialogs.Answers.Enqueue("Przyjmij wpłatę");
            list.GetChildAt(0).PerformClick();
            // Later View lookups read from Screen, so they depend on the payment creation screen
            // being current by this point.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "PaymentCreateView", TimeSpan.FromSeconds(10)));
        }

        /// <summary>The worker, as the main workers run it once the payment is saved; their chain of an earlier test may still be busy.</summary>
        private void RunWorker<TWorker>() where TWorker : ListenableWorker
            => WorkManager.GetInstance(Screen).BeginUniqueWork(typeof(TWorker).Name, ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<TWorker>().Build()).Enqueue();

        /// <summary>
        /// The field gets focus first, as when a user types. The warning test asserts right after
        /// this call without waiting, so the screen's reaction to the new text has already happened
        /// when it returns.
        /// </summary>
        private void TypeAmount(string amount)
        {
            var field = View<EditText>(Resource.Id.paymentSum);
            field.RequestFocus();
            field.Text = amount;
        }

        /// <summary>
        /// The outcome (approve or decline) is set on the card app before the payment starts, so
        /// the request sent by the add button gets that answer. The terminal and key are stored
        /// before the screen opens.
        /// </summary>
        private void CardPaymentOnSumUp(Action outcome)
        {
            SumUpApp.Install();
            outcome();
            (Get<IPreferencesService>().MobilePaymentTerminal, Get<IPreferencesService>().SumUpAffiliateKey) = (MH_PaymentTerminal.SumUp, "7ca84f17-84a5-4140-8df6-6ebeed8540fc");
            TakePaymentForFirstInvoice();
            // Ticking the card box turns the add button into a card payment through the terminal
            // rather than a cash KP.
            View<CheckBox>(Resource.Id.paymentByCard).PerformClick();
            // The queued true answers the confirmation that the add button brings up.
            UserDialogs.Answers.Enqueue(true);
            View<Button>(Resource.Id.addKPButton).PerformClick();
        }

        [Fact]
        public void AKpOverTheContractorsTwoInvoicesSynchronizedIsSavedSentAndPrintedFromThePaymentList()
        {
            // The printer is paired under the address that is stored below as
            // PrinterMobileAddress, so printing from the payment list reaches it.
            var printer = EscPosPrinter.Pair("00:11:22:33:44:57");
            StartWithInvoice();
            // Settings must synchronize successfully before the payment screen opens.
            Assert.True(Get<MobileHandel.Core.Interfaces.Synchronization.ISettingSyncService>().Synchronize().IsSuccess);
            (Get<IPreferencesService>().PrinterType, Get<IPreferencesService>().PrinterMobileAddress, Get<IPreferencesService>().PrinterWidth) = (PrinterType.Bluetooth, "00:11:22:33:44:57", 80);
            TakePaymentForFirstInvoice();

            var list = View<RecyclerView>(Resource.Id.list);
            // Synchronizing from the payment screen brings in the contractor's second invoice,
            // FV/102/2025 with 60.50 left, so the list grows to two rows.
            View<ImageView>(Resource.Id.synchronizeInvoices).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "PaymentCreateView" && list.ChildCount == 2, TimeSpan.FromSeconds(10)));
            // Ticking invoiceNotZero selects every invoice with something left to pay, so the
            // amount becomes 140 + 60.50 = 200.50, shown with a decimal comma.
            View<CheckBox>(Resource.Id.invoiceNotZero).PerformClick();
            Assert.Equal("200,50", View<EditText>(Resource.Id.paymentSum).Text);
            View<Button>(Resource.Id.addKPButton).PerformClick();
            // The test waits until the payment is saved locally before running the worker, so the
            // worker has something to send.
            Assert.True(SpinWait.SpinUntil(() => Get<ITakePaymentDataApdater>().GetCount().Model == 1, TimeSpan.FromSeconds(10)));
            RunWorker<PaymentWorker>();

            // The console log is passed as the failure message so a timeout shows what the app
            // reported.
            Assert.True(SpinWait.SpinUntil(() => server.Received("AddNewPayment").Count == 1 && Get<ITakePaymentDataApdater>().GetAll().Model?.SingleOrDefault()?.DocumentStatus == DocumentStatus.Sent, TimeSpan.FromSeconds(10)), console.ToString());
            var received = server.Received("AddNewPayment").Single();
            // Registry 1 is the RegistryCash set at start, and Contractor 2 is the invoice's
            // buyer.
            Assert.Equal((200.50m, 2, 1, "KP"), ((decimal)received["TotalValue"], (int)received["Contractor"]["Id"], (int)received["PaymentRegistry"]["Id"], (string)received["TypeCode"]));
            // The 200.50 is split in list order, and each invoice is paid in full.
            Assert.Equal(new[] { ("FV/101/2025", 140m), ("FV/102/2025", 60.50m) }, received["Invoices"].Select(i => ((string)i["DocumentNumber"], (decimal)i["Value"])));
            // After sending, both invoices must drop to nothing left to pay.
            Assert.True(SpinWait.SpinUntil(() => Get<IInvoiceDataAdapter>().GetAll().Model.All(i => i.LeftToPay == 0m), TimeSpan.FromSeconds(10)));

            OnMainThread(() => Get<INavigationService>().Navigate<PaymentsViewModel>());
            var payments = View<RecyclerView>(Resource.Id.puzzleList);
            Assert.True(SpinWait.SpinUntil(() => payments.ChildCount > 0, TimeSpan.FromSeconds(10)));
            // The list's gross total equals the one payment that was sent.
            Assert.Equal(200.50m, decimal.Parse(View<TextView>(Resource.Id.paymentsSumGross).Text));
            // The expected number is the first KP of the current year, built from DateTime.Today
            // so that it follows the date of the run.
            var code = $"KP/1/{DateTime.Today:yyyy}";
            Assert.True(SpinWait.SpinUntil(() => payments.GetChildAt(0)?.FindViewById<TextView>(Resource.Id.paymentNumber).Text == code, TimeSpan.FromSeconds(10)));
            UserDialogs.Answers.Enqueue("Drukuj wpłatę");
            payments.GetChildAt(0).PerformClick();
            // The test waits until both the payment number and the second invoice are printed. The
            // printed lines are joined as the failure message.
            Assert.True(SpinWait.SpinUntil(() => printer.Lines.Any(l => l.Contains(code)) && printer.Lines.Any(l => l.Contains("FV/102/2025")), TimeSpan.FromSeconds(10)), string.Join(Environment.NewLine, printer.Lines));
            Assert.Contains(printer.Lines, l => l.Contains("FV/101/2025"));
            Assert.Contains(printer.Lines, l => l.Contains("Sklep Spożywczy Zakątek"));
            Assert.Contains(printer.Lines, l => l.Contains("Hurtownia Spożywcza Zbożex Sp. z o.o."));
        }

        /// <summary>
        /// A card payment stores the terminal's transaction code on the payment and sends both the
        /// payment and the terminal's history record.
        /// </summary>
        [Fact]
        public void ACardPaymentTheSumUpAppApprovesIsKeptWithItsTransactionAndSentWithItsHistory()
        {
            StartWithInvoice();

            CardPaymentOnSumUp(SumUpApp.Approve);
            // A payment is saved locally only after an approval; the decline test finds none.
            Assert.True(SpinWait.SpinUntil(() => Get<ITakePaymentDataApdater>().GetCount().Model == 1, TimeSpan.FromSeconds(10)));
            RunWorker<PaymentWorker>();
            // Both workers run, since the payment and its history record are sent separately.
            RunWorker<MobilePaymentHistoryWorker>();

            Assert.True(SpinWait.SpinUntil(() => server.Received("AddNewPayment").Count == 1 && server.Received("AddNewMobilePaymentHistory").Count == 1, TimeSpan.FromSeconds(10)), console.ToString());
            var request = SumUpApp.Requests.Last();
            // The card app receives the total with a point and two decimals, "140.00", unlike the
            // comma shown on screen. It also receives the stored affiliate key and a callback into
            // the app.
            Assert.Equal(("140.00", "7ca84f17-84a5-4140-8df6-6ebeed8540fc", "symfoniamh://paymentsuccess"), (request.GetQueryParameter("total"), request.GetQueryParameter("affiliate-key"), request.GetQueryParameter("callback")));
            var history = server.Received("AddNewMobilePaymentHistory").Single();
            Assert.Equal((true, 140m, (int)MH_PaymentTerminal.SumUp), ((bool)history["Success"], (decimal)history["ValueGross"], (int)history["PaymentTerminal"]));
            var payment = Get<ITakePaymentDataApdater>().GetAll().Model.Single();
            // Register 3 is the RegistryCard set at start. The transaction code received in the
            // history record must be the one kept on the local payment.
            Assert.Equal(((string)history["TransactionCode"], PaymentRegistryType.CreditCard, 3), (payment.TransactionID, payment.PaymentRegistryType, payment.PaymentRegisterId));
            // On the server, the card payment is sent as register type Other.
            Assert.Equal((140m, (int)MH_PaymentRegistryType.Other), ((decimal)server.Received("AddNewPayment").Single()["TotalValue"], (int)server.Received("AddNewPayment").Single()["PaymentRegisterTypeKind"]));
        }

        [Fact]
        public void ACardPaymentTheSumUpAppDeclinesIsShownAsDeclinedAndOnlyItsHistoryIsSent()
        {
            StartWithInvoice();

            CardPaymentOnSumUp(SumUpApp.Decline);
            // The test waits for the history record, not a payment, because a declined card saves
            // no payment.
            Assert.True(SpinWait.SpinUntil(() => Get<IMobilePaymentsHistoryDataAdapter>().GetCount().Model == 1, TimeSpan.FromSeconds(10)));
            RunWorker<MobilePaymentHistoryWorker>();

            // The decline text must appear both in the console and on the terminal screen before
            // the history record counts as sent.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Płatność kartą odrzucona: Transaction failed") && server.Received("AddNewMobilePaymentHistory").Count == 1, TimeSpan.FromSeconds(10)), console.ToString());
            var history = server.Received("AddNewMobilePaymentHistory").Single();
            Assert.Equal((false, (int)MH_PaymentTransactionFailureCause.TransactionFailed), ((bool)history["Success"], (int)history["FailureCause"]));
            Assert.Empty(Get<ITakePaymentDataApdater>().GetAll().Model);
            Assert.Empty(server.Received("AddNewPayment"));
            // The terminal screen is looked up in screens because it need not be the current one.
            var terminal = screens.Single(s => s.GetType().Name == "PaymentTerminalView");
            Assert.Equal("Płatność kartą odrzucona: Transaction failed", terminal.FindViewById<TextView>(Resource.Id.paymentTerminalResult).Text);
        }

        [Fact]
        public void AnAmountPastTheChosenInvoicesShowsByHowMuchAndALowerOneIsSpreadOverThemWithoutWarning()
        {
            StartWithInvoice();
            TakePaymentForFirstInvoice();
            var warning = View<LinearLayout>(Resource.Id.paymentWarning);
            // The warning starts hidden while the amount matches the chosen invoice.
            Assert.Equal(ViewStates.Gone, warning.Visibility);

            TypeAmount("200");

            Assert.Equal(ViewStates.Visible, warning.Visibility);
            // The excess is the typed amount minus what is left to pay: 200 - 140 = 60.
            Assert.Equal("60", View<TextView>(Resource.Id.paymentExceedSum).Text);

            TypeAmount("100");

            Assert.Equal(ViewStates.Gone, warning.Visibility);
            var row = View<RecyclerView>(Resource.Id.list).GetChildAt(0);
            // An amount of 100, below the 140 left, is put entirely on the first row as "100,00",
            // and the warning is hidden again.
            Assert.Equal("100,00", row.FindViewById<EditText>(Resource.Id.paymentInvoicePaid).Text);
        }

        [Fact]
        public void APaymentWaitingToBeSentThatIsHeldBackFromTheListIsSavedAndNotSentWithTheOthers()
        {
            StartWithInvoice();
            // The payment is inserted directly into the store, waiting to be sent, without going
            // through the screen.
            var payment = new TakePayment
            {
                IssueDate = DateTime.Now, ContractorId = 2, Customer = new Buyer { Id = 2, Name = "Sklep Spożywczy Zakątek" }, PaymentRegisterId = 1, GrossValue = 40m, DocumentStatus = DocumentStatus.WaitingForSend,
                Items = new List<TakePaymentItem> { new TakePaymentItem { InvoiceId = 1, InvoiceHMId = 101, InvoiceNumber = "FV/101/2025", PaidValue = 40m, DocumentStatus = DocumentStatus.WaitingForSend } }
            };
            Get<ITakePaymentDataApdater>().InsertOrRelpaceTakePayment(payment);
            OnMainThread(() => Get<INavigationService>().Navigate<PaymentsViewModel>());
            var list = View<RecyclerView>(Resource.Id.puzzleList);
            // The first row is read again on each poll because the list may rebuild its rows after
            // a change.
            string Status() => list.GetChildAt(0)?.FindViewById<TextView>(Resource.Id.paymentStatus).Text;
            Assert.True(SpinWait.SpinUntil(() => Status() == "Oczekuje na wysłanie", TimeSpan.FromSeconds(10)));

            // This menu answer takes the payment out of the sending queue and keeps it saved.
            UserDialogs.Answers.Enqueue("Anuluj wysyłanie");
            list.GetChildAt(0).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Status() == "Zapisana", TimeSpan.FromSeconds(10)));
            // The stored status goes back to Regular.
            Assert.Equal(DocumentStatus.Regular, Get<ITakePaymentDataApdater>().GetTakePayment(payment.Id).Model.DocumentStatus);
            // A direct Send call returns nothing, and the server receives no payment.
            Assert.Empty(Get<IPaymentService>().Send(null, true));
            Assert.Empty(server.Received("AddNewPayment"));
            // The invoice stored under id 1 still has 140 left to pay, so the held-back 40 was not
            // applied to it.
            Assert.Equal(140m, Get<IInvoiceDataAdapter>().GetInvoice(1).Model.LeftToPay);
        }
    }
}
