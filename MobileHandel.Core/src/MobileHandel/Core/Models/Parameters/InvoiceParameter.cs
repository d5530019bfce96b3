namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>Opens an invoice: a stored one by its id, or a new one for the contractor.</summary>
    public class InvoiceParameter
    {
        public int InvoiceId { get; set; }
        public int ContractorId { get; set; }
    }
}
