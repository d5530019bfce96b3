using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A position of a document: the product, its quantity, its list prices (net and gross, before
    /// and after the back office's discounts), the position's discount in percent, its VAT rate and
    /// the values that the position value service computes from them.
    /// </summary>
    public class BaseDocumentItemModel : BaseModel
    {
        public Guid PositionGuid { get; set; } = Guid.NewGuid();
        public Guid? BasePositionGuid { get; set; }
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string PositionName { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>VAT rate in percent.</summary>
        public decimal Vat { get; set; }
        public decimal ProductPriceNet { get; set; }
        public decimal ProductPriceGross { get; set; }
        public decimal ProductPriceNetBeforeHMFDiscount { get; set; }
        public decimal ProductPriceGrossBeforeHMFDiscount { get; set; }
        public decimal ProductMinimumPrice { get; set; }
        public decimal BaseProductPrice { get; set; }
        public decimal LastProductPrice { get; set; }
        /// <summary>Discount of the position in percent.</summary>
        public decimal Discount { get; set; }
        public List<IndividualDiscount> DiscountList { get; set; }
        /// <summary>Unit prices after the position's discount.</summary>
        public decimal PriceNet { get; set; }
        public decimal PriceGross { get; set; }
        public decimal ValueNet { get; set; }
        public decimal ValueVat { get; set; }
        public decimal ValueGross { get; set; }
        public bool IsGratis { get; set; }
        public bool IsManualAddedGratis { get; set; }
        public MarketingAction MarketingAction { get; set; }
        public int? PriceBelowMinimumReasonId { get; set; }

        public BaseDocumentItemModel MemberwiseCopy() => (BaseDocumentItemModel)MemberwiseClone();
    }
}
