/*
 * Caps the quantity of each goods position in a document at the stock that the settings choose to
 * check against. For each position whose product is an Article, it picks the verification setting
 * for the document kind from preferences: OrderItem uses the order setting, ReciptItem the receipt
 * setting, and any other item the invoice setting. That setting decides the limit: the product's
 * own quantity, the sum over its warehouses, or no limit. The positions are changed in place, and
 * the same list is returned.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Checks the quantities of a document's positions against stock as the settings ask: a
    /// goods position may not take more than the product's stock, and is cut down to it.
    /// </summary>
    public class DocumentQuantityVerificationService : IDocumentQuantityVerificationService
    {
        /// <summary>
        /// Holds the three per-document verification settings that the getters below read.
        /// </summary>
        private readonly IPreferencesService preferencesService;

        public DocumentQuantityVerificationService(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        public List<T> VerifyPositions<T>(List<T> positions) where T : BaseDocumentItemModel
        {
            // Positions with no product, or with a product that is not an Article, are passed over
            // unchanged.
            foreach (var position in positions.Where(p => p.Product != null && p.Product.Type == MH_ProductType.Article))
            {
                var verification = position is OrderItem ? GetProductQuantityVerificationForOrderSetting(position.Product)
                    : position is ReciptItem ? GetProductQuantityVerificationForReciptSetting(position.Product)
                    : GetProductQuantityVerificationForInvoiceSetting(position.Product);
                // Any setting other than HandelQuantity or WarehouseQuantity gives
                // decimal.MaxValue, so that position is never capped.
                var stock = verification == DocumentQuantityVerification.HandelQuantity ? position.Product.Quantity
                    : verification == DocumentQuantityVerification.WarehouseQuantity ? position.Product.WarehousesQuantities.Sum(q => q.WarehouseQuantity)
                    : decimal.MaxValue;
                // A quantity above the limit drops to the limit, but never below zero. For
                // example, 5 against a stock of 3 becomes 3, and 5 against a stock of -2 becomes
                // 0.
                if (position.Quantity > stock)
                    position.Quantity = Math.Max(stock, 0m);
            }
            return positions;
        }

        /// <summary>
        /// The product argument is not read; each getter returns the preference for its document
        /// kind.
        /// </summary>
        public DocumentQuantityVerification GetProductQuantityVerificationForOrderSetting(Product product) => preferencesService.OrderQuantityVerification;

        public DocumentQuantityVerification GetProductQuantityVerificationForInvoiceSetting(Product product) => preferencesService.InvoiceQuantityVerification;

        public DocumentQuantityVerification GetProductQuantityVerificationForReciptSetting(Product product) => preferencesService.ReciptQuantityVerification;
    }
}
