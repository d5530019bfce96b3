/*
 * Takes payment for a receipt. Prepare fills the paid text with the gross total, the user edits
 * it, and the change follows from it. Pay first checks the amount against the unpaid-receipt
 * setting. It then saves the receipt as not sent, prints it when a fiscal printer address is set,
 * sends it, reports a failed send and closes.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// The receipt's payment: what is to pay, what the buyer pays and the change; paying saves the
    /// receipt, prints it on the fiscal printer the settings name, if any, and sends it to the back
    /// office. Less than the total is taken only when the settings allow unpaid receipts.
    /// </summary>
    public class ReciptPaymentViewModel : BaseViewModel, IMvxViewModel<Recipt>
    {
        private readonly IReciptDataAdapter reciptDataAdapter;
        private readonly IReciptService reciptService;
        private string paid;

        public ReciptPaymentViewModel(IReciptDataAdapter reciptDataAdapter, IReciptService reciptService)
        {
            this.reciptDataAdapter = reciptDataAdapter;
            this.reciptService = reciptService;
            PayCommand = new MvxAsyncCommand(Pay);
        }

        public Recipt Recipt { get; private set; }

        public decimal ToPay => Recipt?.GrossValue ?? 0;

        public string Paid
        {
            get => paid;
            set { paid = value; RaisePropertyChanged(); RaisePropertyChanged(nameof(Change)); }
        }

        /// <summary>
        /// Never negative: paying 10 on a 12.30 total gives 0, and paying 20 gives 7.70.
        /// </summary>
        public decimal Change => Math.Max(0, PaidValue - ToPay);

        public MvxAsyncCommand PayCommand { get; }

        /// <summary>
        /// Comma or dot both work as the decimal separator, and text that doesn't parse counts as
        /// 0. For example, "12,50" gives 12.50 and "abc" gives 0.
        /// </summary>
        private decimal PaidValue => decimal.TryParse(paid?.Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var value) ? value : 0;

        public void Prepare(Recipt parameter)
        {
            Recipt = parameter;
            // Set through the field, so no change is raised here; the total is shown with two
            // decimal places.
            paid = ToPay.ToString("0.00");
        }

        private async Task Pay()
        {
            if (PaidValue < ToPay && !PreferencesService.AllowUnpaidRecipts)
            {
                DialogService.MessageDialog(ResourceService.GetString("reciptNotPaid"));
                return;
            }
            // The stored amount is capped at the total, so an overpayment shows up only as change,
            // while a partial payment stays below it.
            Recipt.Paid = Math.Min(PaidValue, ToPay);
            Recipt.PaymentDate = Recipt.IssueDate.Date;
            Recipt.DocumentStatus = DocumentStatus.NotSent;
            var saved = reciptDataAdapter.InsertOrReplaceRecipt(Recipt);
            if (!saved.IsCorrect)
            {
                DialogService.MessageDialog(saved.Message);
                return;
            }
            // A payment item with the amount paid goes to the printer only when the total is
            // covered; otherwise null is passed.
            if (!string.IsNullOrEmpty(PreferencesService.PrinterFiscalAddress))
                await reciptService.PrintRecipt(Recipt, PaidValue >= ToPay ? new TakePaymentItem { PaidValue = PaidValue } : null, PreferencesService.PrinterFiscalAddress);
            var sent = await Task.Run(() => reciptService.SendRecipt(Recipt.Id, false));
            // Only the first send result is checked, and a failure is shown with its message; the
            // view closes either way.
            if (sent.FirstOrDefault() is { Success: false } failed)
                DialogService.MessageDialog(string.Format(ResourceService.GetString("reciptNotSent"), failed.Message));
            await NavigationService.Close(this);
        }
    }
}
