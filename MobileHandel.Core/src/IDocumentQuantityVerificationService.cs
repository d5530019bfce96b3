/*
 * Checks document item quantities: VerifyPositions takes and returns a list of
 * BaseDocumentItemModel positions, and three lookups give a product's DocumentQuantityVerification
 * setting for orders, invoices and receipts.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IDocumentQuantityVerificationService
    {
        public List<T> VerifyPositions<T>(List<T> positions) where T : BaseDocumentItemModel;
        public DocumentQuantityVerification GetProductQuantityVerificationForOrderSetting(Product product);
        public DocumentQuantityVerification GetProductQuantityVerificationForInvoiceSetting(Product product);
        public DocumentQuantityVerification GetProductQuantityVerificationForReciptSetting(Product product);
    }
}
