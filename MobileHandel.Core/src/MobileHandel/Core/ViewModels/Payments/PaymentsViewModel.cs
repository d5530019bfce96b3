using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;

namespace MobileHandel.Core.ViewModels.Payments
{
    /// <summary>
    /// The payments taken on the device, newest first, searched and filtered by the document filter
    /// kept for the user, with their sum and count; printing a payment and the state of its card
    /// transaction.
    /// </summary>
    public class PaymentsViewModel : BaseViewModel
    {
        private decimal sumGross;
        private int numberOfDocuments;

        public List<TakePayment> PaymentList { get; set; } = new List<TakePayment>();
        public DocumentFilterModel DocumentFilter { get; set; }
        public decimal SumGross { get => sumGross; set => SetProperty(ref sumGross, value); }
        public int NumberOfDocuments { get => numberOfDocuments; set => SetProperty(ref numberOfDocuments, value); }

        public ITakePaymentDataApdater TakePaymentDataApdater => Mvx.IoCProvider.Resolve<ITakePaymentDataApdater>();
        public IPaymentService PaymentService => Mvx.IoCProvider.Resolve<IPaymentService>();
        public IPaymentUpdateBus PaymentUpdateBus => Mvx.IoCProvider.Resolve<IPaymentUpdateBus>();
        public IBackgroundWorkManager BackgroundWorkManager => Mvx.IoCProvider.Resolve<IBackgroundWorkManager>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        private IDocumentFilterDataAdapter DocumentFilterDataAdapter => Mvx.IoCProvider.Resolve<IDocumentFilterDataAdapter>();

        public override void Prepare()
        {
            DocumentFilter = DocumentFilterDataAdapter.GetFilterByUserIdAndDocumentType(PreferencesService.LoggedUserId, SearchMode.Payments).Model
                ?? new DocumentFilterModel { UserId = PreferencesService.LoggedUserId, SearchMode = SearchMode.Payments };
        }

        public Task<List<TakePayment>> GetPayemntList(int startIndex, int count) => GetPayemntList(null, startIndex, count);

        public Task<List<TakePayment>> GetPayemntList(string searchedWord, int startIndex, int count)
            => Task.Run(() => TakePaymentDataApdater.GetAllTakePayments(startIndex, count, searchedWord, DocumentFilter).Model ?? new List<TakePayment>());

        public Task<int> GetPayemntListCount() => GetPayemntListCount(null);

        public Task<int> GetPayemntListCount(string searchedWord) => Task.Run(() => TakePaymentDataApdater.GetAllTakePaymentsCount(searchedWord, DocumentFilter).Model);

        public Task<DocumentsArchiveSummary> GetInvoicesSums(string searchedWord) => Task.Run(() => TakePaymentDataApdater.GetTakePaymentsSums(searchedWord, DocumentFilter).Model);

        /// <summary>Prints the payment as a cash receipt (KP) on the printer the settings name.</summary>
        public Task GoToPrintView(TakePayment payment) => Mvx.IoCProvider.Resolve<IPrintingService>().PrintPaymentAsync(payment);

        /// <summary>Shows how the card transaction went on the payment terminal, as kept in the payment history.</summary>
        public async Task CheckPaymentState(string transactionId)
        {
            var history = Mvx.IoCProvider.Resolve<IMobilePaymentsHistoryDataAdapter>().GetAll().Model?.LastOrDefault(h => h.TransactionCode == transactionId);
            await DialogService.MessageDialogAsync(history == null ? ResourceService.GetString("transactionNotFound")
                : string.Format(ResourceService.GetString(history.Success ? "transactionApproved" : "transactionDeclined"), history.TransactionCode, history.ValueGross, history.Message));
        }

        /// <summary>Shows why, and logs the user off.</summary>
        public void LogOff_SessionExpired(string message)
        {
            PreferencesService.IsLogged = false;
            DialogService.MessageDialog(message);
        }
    }
}
