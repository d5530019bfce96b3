using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>The part of a payment taken (TakePaymentId) that pays one invoice, and whether it is sent.</summary>
    public class TakePaymentItem : BaseModel
    {
        public int TakePaymentId { get; set; }
        public int InvoiceId { get; set; }
        public int InvoiceHMId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceIssueDate { get; set; }
        public decimal InvoiceGrossValue { get; set; }
        public decimal PaidValue { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
    }
}
