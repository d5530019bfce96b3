/*
 * One sale item. NewReciptLine rounds Price and DiscountValue in place. ValidateReciptLine checks
 * the text lengths, the name, and whether Ptu matches a rate in a given map. Ptu is compared as
 * text, while commands get a separate char symbol.
 */
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.Models
{
    public class ReceiptLine
    {
        public int No { get; set; }
        public string ProductName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public string Ptu { get; set; }
        public decimal DiscountValue { get; set; }
        public DiscountTypeEnum DiscountType { get; set; }
        public DiscountDescriptionEnum DiscountDesc { get; set; }
        public string DiscountCustomDesc { get; set; }
        public string ProductDescription { get; set; }
    }
}
