namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// One document line. Warehouse documents use only the product, quantity and unit.
    /// </summary>
    public class PositionModel
    {
        public ProductModel Product { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public decimal NetPrice { get; set; }
        public decimal GrossPrice { get; set; }
        public decimal NetValue { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossValue { get; set; }
    }
}
