using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// One card payment tried on the payment terminal: its outcome, the terminal's transaction and
    /// the payment (PaymentGUID) and document (DocumentGUID) it was for; kept until sent.
    /// </summary>
    public class MobilePaymentsHistory : BaseModel
    {
        public int ContractorId { get; set; }
        public bool Success { get; set; }
        public DateTime OperationDate { get; set; }
        public Guid PaymentGUID { get; set; }
        public Guid DocumentGUID { get; set; }
        public Guid HandelPaymentActionGUID { get; set; }
        public string Message { get; set; }
        public bool SendReceipt { get; set; }
        public string TransactionCode { get; set; }
        public decimal ValueGross { get; set; }
        public MH_PaymentTransactionFailureCause FailureCause { get; set; }
        public MH_PaymentTerminal PaymentTerminal { get; set; }
        public bool IsSent { get; set; }
    }
}
