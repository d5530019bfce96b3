/*
 * Takes a payment from a contractor for chosen invoices. Prepare builds the cash and card register
 * choices from the settings and loads the unpaid invoices. CreateKP builds the payment from the
 * invoices with a positive PaidValue, then either saves it at once or asks a terminal for it.
 * Terminal answers come through the payment bus, subscribed between ViewCreated and ViewDestroy,
 * into OnTerminalResult. That handler matches an answer to the one pending payment by guid,
 * records it in the payment history and saves the payment only when it was approved. Save stores
 * the payment, attaches its items to their stored invoices, starts the background workers and
 * closes.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Synchronization;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;
using zaltelin.Mobile.Payments.eService.Core.Models;
using zaltelin.Payments.Jalrera.Core.Interfaces;
using zaltelin.Payments.SumUp.Core.Interfaces;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.Payments
{
    /// <summary>
    /// A payment (KP) taken from a contractor for chosen invoices: in cash into the cash register,
    /// or by card into the card register, on the payment terminal the settings name. The payment is
    /// saved and handed to the background workers; a card payment only once the terminal approved
    /// it, each try kept in the payment history. The contractor's unpaid invoices can be
    /// synchronized from the back office.
    /// </summary>
    public class PaymentCreateViewModel : BaseViewModel, IMvxViewModel<PaymentParameter>
    {
        private decimal payment;
        private decimal paymentSum;
        private decimal paymentExceedSum;
        private bool showPaymentWarning;
        private PaymentRegisterType selectedPaymentType;
        /// <summary>
        /// Subscription to the payment bus, held from ViewCreated until ViewDestroy unregisters it.
        /// </summary>
        private MvxSubscriptionToken resultToken;
        /// <summary>
        /// The one payment waiting for a terminal answer: its guid, the built payment and the
        /// chosen invoices. The default value means nothing is pending. A new terminal request in
        /// CreateKP replaces it, so an answer carrying an earlier guid is then ignored.
        /// </summary>
        private (Guid Guid, TakePayment Payment, List<Invoice> Invoices) onTerminal;

        public Buyer Customer { get; private set; }
        public int ContractorId { get; private set; }
        public int SelectedInvoiceId { get; private set; }
        public List<Invoice> Invoices { get; private set; } = new List<Invoice>();
        public List<Invoice> SelectedInvoices { get; set; } = new List<Invoice>();
        public List<PaymentRegisterType> PaymentTypes { get; private set; } = new List<PaymentRegisterType>();

        public decimal Payment { get => payment; set => SetProperty(ref payment, value); }
        public decimal PaymentSum { get => paymentSum; set => SetProperty(ref paymentSum, value); }
        public decimal PaymentExceedSum { get => paymentExceedSum; set => SetProperty(ref paymentExceedSum, value); }
        public bool ShowPaymentWarning { get => showPaymentWarning; set => SetProperty(ref showPaymentWarning, value); }

        public PaymentRegisterType SelectedPaymentType
        {
            get => selectedPaymentType;
            // IsCardPayment is derived from the selection, so its change is raised along with it.
            set { SetProperty(ref selectedPaymentType, value); RaisePropertyChanged(nameof(IsCardPayment)); }
        }

        /// <summary>Card into the card register, or cash into the cash register.</summary>
        public bool IsCardPayment
        {
            get => SelectedPaymentType?.Type == PaymentRegistryType.CreditCard;
            // True selects the card entry and false the cash entry. If PaymentTypes has no entry
            // of that type, the current selection stays, so this setter only has an effect after
            // Prepare has filled the list.
            set => SelectedPaymentType = PaymentTypes.FirstOrDefault(p => p.Type == (value ? PaymentRegistryType.CreditCard : PaymentRegistryType.Cash)) ?? SelectedPaymentType;
        }

        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public INumberFormatProvider NumberFormatProvider => Mvx.IoCProvider.Resolve<INumberFormatProvider>();
        private IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
        private ISumUpPaymentBus SumUpPaymentBus => Mvx.IoCProvider.Resolve<ISumUpPaymentBus>();

        public void Prepare(PaymentParameter parameter)
        {
            Customer = parameter.Customer;
            ContractorId = parameter.ContractorId;
            SelectedInvoiceId = parameter.InvoiceId;
            // Both entries take their register ids from the settings. Cash is listed first, so it
            // is the starting choice.
            PaymentTypes = new List<PaymentRegisterType>
            {
                new PaymentRegisterType { Id = PreferencesService.RegistryCash, Name = ResourceService.GetString("paymentCash"), Type = PaymentRegistryType.Cash },
                new PaymentRegisterType { Id = PreferencesService.RegistryCard, Name = ResourceService.GetString("paymentCard"), Type = PaymentRegistryType.CreditCard }
            };
            SelectedPaymentType = PaymentTypes[0];
            // Invoices must be loaded before the selection is taken from them. LoadInvoices clears
            // every IsChecked flag, so the invoice passed in is checked only after that. An
            // InvoiceId that matches no loaded invoice leaves the selection empty.
            LoadInvoices();
            SelectedInvoices = Invoices.Where(i => i.Id == SelectedInvoiceId).ToList();
            SelectedInvoices.ForEach(i => i.IsChecked = true);
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            // Registered when the view is created, so answers put on the bus while this screen
            // exists reach OnTerminalResult.
            resultToken = SumUpPaymentBus.Register(OnTerminalResult);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            SumUpPaymentBus.Unregister(resultToken);
            base.ViewDestroy(viewFinishing);
        }

        /// <summary>The contractor's unpaid invoices, oldest first, none of them paid yet by this payment.</summary>
        private void LoadInvoices()
        {
            // ContractorId is passed for both ids, and a null model gives an empty list. Sorting
            // by IssueDate ascending puts the oldest invoice first.
            Invoices = (InvoiceDataAdapter.GetAllUnpaidInvoicesByContractorIdAndBuyerId(ContractorId, ContractorId).Model ?? new List<Invoice>()).OrderBy(i => i.IssueDate).ToList();
            // PaidValue and IsChecked hold this screen's choice, so every loaded invoice starts
            // with nothing paid and unchecked.
            Invoices.ForEach(i => (i.PaidValue, i.IsChecked) = (0m, false));
        }

        /// <summary>The contractor's invoices from the back office, on the sync screen; the choice starts afresh.</summary>
        public async Task SyncInvoices()
        {
            // The contractor's invoice sync type drives the synchronization screen. The bool it
            // hands back is not used here.
            var syncType = Mvx.IoCProvider.Resolve<ISyncTypeProvider>().GetContractorInvoices(ContractorId);
            await NavigationService.Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(syncType);
            // After the sync the list is reloaded from storage, so the earlier selection and paid
            // parts no longer apply, and every amount on screen is reset to zero.
            LoadInvoices();
            SelectedInvoices = new List<Invoice>();
            (Payment, PaymentSum, PaymentExceedSum, ShowPaymentWarning) = (0m, 0m, 0m, false);
        }

        /// <summary>
        /// A payment of the amount for the invoices' parts chosen (and those the amount was spread
        /// over); the part past them is an overpayment. In cash (or by card without the terminal) it is saved at once; on a terminal
        /// it is saved when the terminal approves it.
        /// </summary>
        public async Task CreateKP(List<Invoice> invoices, PaymentRegisterType paymentType, decimal amount, PaymentRegistryType registryType, MH_PaymentTerminal terminal)
        {
            // IssueDate is the current local time, and both the payment and its items start as
            // WaitingForSend. Items come from the invoices passed in together with the loaded
            // ones, keeping only those with a positive PaidValue. For example, if invoice A has 50
            // and B has 0, the payment gets one item, paying 50 on A. GrossValue is the amount
            // passed in, whatever the items add up to.
            var takePayment = new TakePayment
            {
                IssueDate = DateTime.Now,
                ContractorId = ContractorId,
                Customer = new Buyer { Id = ContractorId, Name = Customer?.Name, Nip = Customer?.Nip },
                PaymentRegisterId = paymentType.Id,
                PaymentRegistryType = registryType,
                PaymentTerminal = terminal,
                GrossValue = amount,
                TraderName = PreferencesService.LoggedUserName,
                DocumentStatus = DocumentStatus.WaitingForSend,
                Items = invoices.Union(Invoices).Where(i => i.PaidValue > 0m).Select(i => new TakePaymentItem
                {
                    InvoiceId = i.Id, InvoiceHMId = i.HMId, InvoiceNumber = i.Code, InvoiceIssueDate = i.IssueDate, InvoiceGrossValue = i.GrossValue,
                    PaidValue = i.PaidValue, DocumentStatus = DocumentStatus.WaitingForSend
                }).ToList()
            };
            // With no terminal the payment is saved at once, and nothing waits for an answer.
            if (terminal == MH_PaymentTerminal.None)
            {
                await Save(takePayment, invoices);
                return;
            }
            // Stored before the terminal is asked, so an answer that arrives while PayOnTerminal
            // is still running can already be matched.
            onTerminal = (Guid.NewGuid(), takePayment, invoices);
            try
            {
                await PayOnTerminal(terminal, amount, onTerminal.Guid);
            }
            catch (Exception ex)
            {
                // A failure to start the terminal request is only shown. onTerminal stays set, so
                // a later answer carrying that guid would still be handled.
                await DialogService.MessageDialogAsync(ex.Message);
            }
        }

        /// <summary>Asks the terminal's app for the payment; its answer comes through the payment bus.</summary>
        private async Task PayOnTerminal(MH_PaymentTerminal terminal, decimal amount, Guid paymentGuid)
        {
            var title = ResourceService.GetString("paymentTitle");
            // Puts a terminal's answer on the payment bus with this payment's guid, so these
            // terminals' answers reach OnTerminalResult like any other.
            void Answer(bool success, string message, string transactionCode, MH_PaymentTransactionFailureCause cause)
                => SumUpPaymentBus.SendMessage(new PaymentResultMessage(this) { PaymentGuid = paymentGuid, Success = success, Message = message, TransactionCode = transactionCode, FailureCause = cause });
            switch (terminal)
            {
                case MH_PaymentTerminal.SumUp:
                    // Only sends the request. The answer arrives later through the card payment
                    // callback screen, which puts it on the payment bus.
                    Mvx.IoCProvider.Resolve<ISumUpSendPaymentService>().SendPayment(amount, title, paymentGuid);
                    break;
                case MH_PaymentTerminal.Jalrera:
                    var jalrera = Mvx.IoCProvider.Resolve<IJalreraPaymentService>();
                    // Both handlers are declared first so each can remove itself and the other.
                    // Whichever event fires first unsubscribes both, which gives one answer per
                    // sale. An unsuccessful sale is answered as declined, and an error as a failed
                    // transaction.
                    SaleStatusDelegate sold = null;
                    zaltelin.Payments.Jalrera.Core.Interfaces.ErrorDelegate failed = null;
                    sold = sale => { jalrera.OnSaleCompleted -= sold; jalrera.OnErrorOccured -= failed; Answer(sale.IsSuccess, sale.Status.ToString(), sale.ReferenceNumber.ToString(), sale.IsSuccess ? MH_PaymentTransactionFailureCause.None : MH_PaymentTransactionFailureCause.Declined); };
                    failed = error => { jalrera.OnSaleCompleted -= sold; jalrera.OnErrorOccured -= failed; Answer(false, error.Message, null, MH_PaymentTransactionFailureCause.TransactionFailed); };
                    jalrera.OnSaleCompleted += sold;
                    jalrera.OnErrorOccured += failed;
                    jalrera.SendPayment(amount, title, false);
                    break;
                case MH_PaymentTerminal.eServiceTOM:
                    var eService = Mvx.IoCProvider.Resolve<IEServicePaymentsService>();
                    zaltelin.Mobile.Payments.eService.Core.Events.TransactionCompleteDelegate completed = null;
                    completed = result =>
                    {
                        // The handler removes itself on the first result, so later results are not
                        // answered again for this payment.
                        eService.OnTransactionResult -= completed;
                        // Only the success code counts as approved. Any other code is answered as
                        // declined.
                        var approved = result.Result == RESULT_CODES.ECR_SUCCESS;
                        Answer(approved, result.ResponseMessage, result.TransactionID, approved ? MH_PaymentTransactionFailureCause.None : MH_PaymentTransactionFailureCause.Declined);
                    };
                    // Subscribed before the request is sent, so a result that comes back quickly
                    // is not missed.
                    eService.OnTransactionResult += completed;
                    var sent = await eService.SendPayment(new Payment(new Money(amount, "PLN"), title, null));
                    // When the request itself fails, the handler is removed and a failed
                    // transaction is answered directly.
                    if (!sent.Succeed)
                    {
                        eService.OnTransactionResult -= completed;
                        Answer(false, sent.Message, null, MH_PaymentTransactionFailureCause.TransactionFailed);
                    }
                    break;
            }
        }

        /// <summary>The terminal's answer for the payment asked: kept in the history; approved, the payment is saved, otherwise shown as declined.</summary>
        private void OnTerminalResult(PaymentResultMessage message)
        {
            var (guid, takePayment, invoices) = onTerminal;
            // Ignores the answer when nothing is pending or when its guid belongs to another
            // payment.
            if (takePayment == null || message.PaymentGuid != guid)
                return;
            // Cleared before anything else, so a repeated answer with the same guid is ignored.
            onTerminal = default;
            // Every matching answer, approved or not, is written to the payment history with the
            // payment's guid, document guid, amount and terminal.
            Mvx.IoCProvider.Resolve<IMobilePaymentsHistoryDataAdapter>().InsertOrReplace(new MobilePaymentsHistory
            {
                ContractorId = ContractorId, Success = message.Success, OperationDate = DateTime.Now, PaymentGUID = guid, DocumentGUID = takePayment.HMGuid,
                Message = message.Message, SendReceipt = message.SendReceipt, TransactionCode = message.TransactionCode, ValueGross = takePayment.GrossValue,
                FailureCause = message.FailureCause, PaymentTerminal = takePayment.PaymentTerminal
            });
            if (!message.Success)
            {
                // On a decline the payment is not saved. The workers are still started, the
                // decline reason is shown and the screen stays open.
                Mvx.IoCProvider.Resolve<IBackgroundWorkManager>().StartMainWorkers();
                DialogService.MessageDialog(string.Format(ResourceService.GetString("cardPaymentDeclined"), message.Message));
                return;
            }
            // The approved payment keeps the terminal's transaction code as its TransactionID.
            takePayment.TransactionID = message.TransactionCode;
            // Save is started without being awaited, because this bus handler returns void.
            _ = Save(takePayment, invoices);
        }

        /// <summary>Saves the payment with its parts on the invoices it pays, hands it to the workers and closes.</summary>
        private async Task Save(TakePayment takePayment, List<Invoice> invoices)
        {
            var saved = Mvx.IoCProvider.Resolve<ITakePaymentDataApdater>().InsertOrRelpaceTakePayment(takePayment);
            // When storing fails, the message is shown and the screen stays open, with no invoice
            // touched.
            if (!saved.IsCorrect)
            {
                await DialogService.MessageDialogAsync(saved.Message);
                return;
            }
            foreach (var item in takePayment.Items)
            {
                // Each item is added to the stored invoice it pays, and that invoice is stored
                // again. An item whose invoice is not found is skipped.
                var invoice = InvoiceDataAdapter.GetInvoice(item.InvoiceId).Model;
                if (invoice == null)
                    continue;
                invoice.Payments.Add(item);
                InvoiceDataAdapter.InsertOrReplaceInvoice(invoice);
            }
            // The workers start only after the payment and its invoices are stored, and then the
            // screen closes.
            Mvx.IoCProvider.Resolve<IBackgroundWorkManager>().StartMainWorkers();
            await NavigationService.Close(this);
        }
    }
}
