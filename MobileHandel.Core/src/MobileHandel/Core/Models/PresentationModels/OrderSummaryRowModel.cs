namespace MobileHandel.Core.Models.PresentationModels
{
    /// <summary>
    /// A row of the order summary: a header row per VAT rate with the rate's sums, or a position
    /// row under it.
    /// </summary>
    public class OrderSummaryRowModel
    {
        public bool IsHeader { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public decimal Vat { get; set; }
        public decimal NetValue { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossValue { get; set; }
    }
}
