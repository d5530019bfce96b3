/*
 * Plain data with no logic, so whoever fills it sets the prices and quantity.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A marketing action applied to a document's position, with its promotional prices.</summary>
    public class PromotionDocumentItem
    {
        public MarketingAction MarketingAction { get; set; }
        public string MarketingActionCode { get; set; }
        /// <summary>
        /// Null when no action id is known. It is set apart from MarketingAction, and nothing here
        /// keeps the two in step.
        /// </summary>
        public int? MarketingActionId { get; set; }
        public decimal PromotionGrossOrSplitPrice { get; set; }
        public decimal PromotionPositionQuantity { get; set; }
        public decimal VoucherGrossOrSplitPrice { get; set; }
        public decimal PromotionPositionUnitPriceNet { get; set; }
        public decimal UnitPriceForCollectivePackaging { get; set; }
    }
}
