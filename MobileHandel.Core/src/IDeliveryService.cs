using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Spreads each position's quantity over the product's deliveries when the order (or receipt) reserves by
    /// delivery; force spreads it again over deliveries already chosen.
    /// </summary>
    public interface IDeliveryService
    {
        void SetDeliveries(ICollection<OrderItem> orderItems, bool force = false);

        void SetDeliveries(List<ReciptItem> reciptItems, bool force = false);

        void SetDeliveries(List<MobileHandel.Core.Models.ObjectModels.InvoicePosition> invoicePositions, bool force = false);
    }
}
