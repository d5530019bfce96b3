/*
 * Spreads each document line's quantity over the product's deliveries when that document type's
 * reservation setting is delivery indication, automatic or manual. The three SetDeliveries
 * overloads differ only in the setting they check and the item type. Each skips lines with no
 * deliveries and, unless forced, lines that already have chosen deliveries. Spread fills
 * deliveries in list order up to each one's stock.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// When orders (or receipts) reserve by delivery, takes each position's quantity from the product's
    /// deliveries in their order, each up to its stock; chosen deliveries stay unless forced.
    /// </summary>
    public class DeliveryService : IDeliveryService
    {
        private readonly IPreferencesService preferencesService;

        public DeliveryService(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        public void SetDeliveries(ICollection<OrderItem> orderItems, bool force = false)
        {
            // Any other reservation type leaves the lines untouched; force true reassigns even
            // lines already chosen.
            if (preferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDelivery && preferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
                return;
            foreach (var item in orderItems.Where(i => i.ProductDeliveries != null && (force || i.SelectedDeliveries == null || i.SelectedDeliveries.Count == 0)))
                item.SelectedDeliveries = Spread(item.Quantity, item.ProductDeliveries);
        }

        public void SetDeliveries(List<ReciptItem> reciptItems, bool force = false)
        {
            if (preferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDelivery && preferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
                return;
            foreach (var item in reciptItems.Where(i => i.ProductDeliveries != null && (force || i.SelectedDeliveries == null || i.SelectedDeliveries.Count == 0)))
                item.SelectedDeliveries = Spread(item.Quantity, item.ProductDeliveries);
        }

        public void SetDeliveries(List<InvoicePosition> invoicePositions, bool force = false)
        {
            if (preferencesService.InvoiceReservationType != MH_DocumentReservationType.IndicationDelivery && preferencesService.InvoiceReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
                return;
            foreach (var item in invoicePositions.Where(i => i.ProductDeliveries != null && (force || i.SelectedDeliveries == null || i.SelectedDeliveries.Count == 0)))
                item.SelectedDeliveries = Spread(item.Quantity, item.ProductDeliveries);
        }

        /// <summary>
        /// Quantity is written onto the delivery objects themselves, so the product's list changes
        /// too and the returned list holds the same objects. Example: quantity 10 over stocks 4, -2
        /// and 8 gives 4, 0 and 6, and only the first and third are returned. A quantity beyond the
        /// total stock is left unassigned.
        /// </summary>
        private static List<T> Spread<T>(decimal quantity, List<T> deliveries) where T : BaseProductDeliveryItem
        {
            var remaining = quantity;
            foreach (var delivery in deliveries)
            {
                // Negative stock counts as 0, so such a delivery takes nothing and the rest passes
                // to the next.
                delivery.Quantity = Math.Min(Math.Max(delivery.Stock, 0m), remaining);
                remaining -= delivery.Quantity;
            }
            return deliveries.Where(d => d.Quantity > 0m).ToList();
        }
    }
}
