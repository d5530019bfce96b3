namespace zaltelin.Printers.Core.Models
{
    public class ProductModel
    {
        public string Name { get; set; }
        /// <summary>
        /// The VAT symbol printed next to the name, e.g. "23%" or "zw".
        /// </summary>
        public string VatCode { get; set; }
        /// <summary>
        /// The VAT rate; the VAT summary lists the highest rate first.
        /// </summary>
        public decimal Vat { get; set; }
    }
}
