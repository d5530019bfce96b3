/*
 * Holds one product's price on one price list; price lookups match it by ProductId and
 * PriceListId, then PriceType.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>One price of a product on a price list.</summary>
    public class Price : BaseModel
    {
        public int PriceListId { get; set; }

        public int ProductId { get; set; }

        public MH_PriceType PriceType { get; set; }

        /// <summary>
        /// Says whether Value is net or gross; getLastPrice converts it using the product's VAT
        /// when the other kind is asked.
        /// </summary>
        public MH_PriceKind PriceKind { get; set; }

        public decimal Value { get; set; }

        public string Currency { get; set; }
    }
}
