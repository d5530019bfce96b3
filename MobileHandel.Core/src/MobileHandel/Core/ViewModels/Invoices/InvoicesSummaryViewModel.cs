/*
 * Prepare groups the invoice's positions by VAT rate into summary rows, then loads the payment
 * forms and chooses the starting form and payment date. Picking another form recomputes the
 * payment date from the issue date. Save writes the form, the date and the ToSend status into the
 * invoice, stores it, and sends it on a worker thread. It then shows any message from the back
 * office and closes. PrintCommand passes the invoice to the printing service.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>
    /// The invoice before it is issued: its positions under a header per VAT rate (the items tab)
    /// and its customer, totals, payment form and date and comment (the details tab). Save stores it
    /// to send and sends it, showing what the back office answered; Print prints it.
    /// </summary>
    public class InvoicesSummaryViewModel : BaseViewModel, IMvxViewModel<Invoice>
    {
        /// <summary>
        /// The screen opens on the items tab.
        /// </summary>
        private bool visibleBasic = true;
        private PaymentForm selectedPaymentForm;
        private DateTime paymentDate;

        public Invoice Invoice { get; private set; }
        public List<OrderSummaryRowModel> Rows { get; private set; }
        public List<PaymentForm> PaymentForms { get; private set; }
        /// <summary>True shows the items tab, false the details.</summary>
        public bool VisibleBasic
        {
            get => visibleBasic;
            set
            {
                SetProperty(ref visibleBasic, value);
                // VisibleDetails is computed from VisibleBasic, so its change has to be announced
                // here explicitly.
                RaisePropertyChanged(() => VisibleDetails);
            }
        }
        public bool VisibleDetails => !VisibleBasic;
        public PaymentForm SelectedPaymentForm
        {
            get => selectedPaymentForm;
            set
            {
                // The payment date is recomputed only on a real change to a non-null form. For
                // example, an issue date of the 10th with Days 14 gives a payment date of the
                // 24th.
                if (SetProperty(ref selectedPaymentForm, value) && value != null)
                    PaymentDate = Invoice.IssueDate.AddDays(value.Days);
            }
        }
        public DateTime PaymentDate { get => paymentDate; set => SetProperty(ref paymentDate, value); }
        /// <summary>
        /// The comment writes straight through to the invoice and raises no notification.
        /// </summary>
        public string Comment { get => Invoice.Comment; set => Invoice.Comment = value; }

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);
        public IMvxAsyncCommand PrintCommand => new MvxAsyncCommand(() => Mvx.IoCProvider.Resolve<IPrintingService>().PrintInvoiceAsync(Invoice));

        public IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
        public IInvoiceService InvoiceService => Mvx.IoCProvider.Resolve<IInvoiceService>();

        public void Prepare(Invoice parameter)
        {
            Invoice = parameter;
            // The rows run with the highest VAT rate first. Each rate gets a header with its sums,
            // followed by its positions. For example, two positions at 23% with net 100 and gross
            // 123, and net 50 and gross 61.5, give a header "VAT 23%" with net 150, gross 184.5
            // and VAT 34.5. The 0.## format shows a rate of 5.5 as "5.5" and a rate of 8 as "8".
            Rows = Invoice.Positions.GroupBy(p => p.Vat).OrderByDescending(g => g.Key).SelectMany(rate =>
            {
                var net = rate.Sum(p => p.ValueNet);
                var gross = rate.Sum(p => p.ValueGross);
                // The header's VAT is gross minus net rather than a sum of the positions'
                // ValueVat, so the header always matches its own net and gross.
                return new[] { new OrderSummaryRowModel { IsHeader = true, Name = $"VAT {rate.Key:0.##}%", Vat = rate.Key, NetValue = net, VatValue = gross - net, GrossValue = gross } }
                    .Concat(rate.Select(p => new OrderSummaryRowModel { Name = p.PositionName ?? p.ProductName, Quantity = p.Quantity, Vat = p.Vat, NetValue = p.ValueNet, VatValue = p.ValueVat, GrossValue = p.ValueGross }));
            }).ToList();
            PaymentForms = InvoiceDataAdapter.GetAll<PaymentForm>().Model ?? new List<PaymentForm>();
            // The fields are set directly instead of through the setters, because the
            // SelectedPaymentForm setter would overwrite a stored PaymentDate. The invoice's own
            // form is matched by Id, with the first form as fallback, or null when no forms exist.
            selectedPaymentForm = PaymentForms.FirstOrDefault(f => f.Id == Invoice.PaymentForm?.Id) ?? PaymentForms.FirstOrDefault();
            // An unset PaymentDate is derived as the issue date plus the form's days, or plus 0
            // when there is no form.
            paymentDate = Invoice.PaymentDate == default ? Invoice.IssueDate.AddDays(selectedPaymentForm?.Days ?? 0) : Invoice.PaymentDate;
        }

        /// <summary>Stores the invoice to send, then sends it; one that fails stays stored with the error, to be sent again.</summary>
        private async Task Save()
        {
            Invoice.PaymentForm = SelectedPaymentForm;
            Invoice.PaymentDate = PaymentDate;
            // The status is set to ToSend before storing, so if sending fails the invoice stays
            // stored and waiting to be sent.
            Invoice.DocumentStatus = DocumentStatus.ToSend;
            var saved = InvoiceDataAdapter.InsertOrReplaceInvoice(Invoice);
            if (!saved.IsCorrect)
            {
                await DialogService.MessageDialogAsync(saved.Message);
                return;
            }
            // Sending runs off the UI thread, and only the first returned result's success flag
            // and message are read.
            var (_, isSuccess, message) = (await Task.Run(() => InvoiceService.SendInvoice(Invoice.Id, false))).FirstOrDefault();
            if (!string.IsNullOrEmpty(message))
                await DialogService.MessageDialogAsync(isSuccess ? message : ResourceService.GetString("invoiceSavedNotSent") + Environment.NewLine + message);
            await NavigationService.Close(this);
        }
    }
}
