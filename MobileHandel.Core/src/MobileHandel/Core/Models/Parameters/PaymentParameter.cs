using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>Whom a payment is taken from, and the invoice it is taken for first (0: none).</summary>
    public class PaymentParameter
    {
        public Buyer Customer { get; set; }
        public int ContractorId { get; set; }
        public int InvoiceId { get; set; }
    }
}
