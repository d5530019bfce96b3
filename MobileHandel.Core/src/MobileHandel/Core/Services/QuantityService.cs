/*
 * Splits a position's quantity over its warehouses for orders, invoices and receipts. Each
 * overload runs only when that document kind's reservation setting is Qunatity or QuantityManual.
 * All three use the same fill: warehouses are taken in list order, and each gets as much of its
 * non-negative stock as the quantity still needs. Warehouses given more than zero become the
 * position's selected warehouses. A position without a warehouse list is skipped, and a position
 * that already has selected warehouses keeps them unless force is true.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// When orders or receipts reserve quantities in warehouses, takes each position's quantity
    /// from its warehouses in their order, each up to its stock; a position that has its
    /// warehouses chosen keeps them unless forced. Invoices reserve no warehouse quantities.
    /// </summary>
    public class QuantityService : IQuantityService
    {
        /// <summary>
        /// Supplies the three reservation settings, read afresh at the start of every call.
        /// </summary>
        private readonly IPreferencesService preferencesService;

        public QuantityService(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        public void SetQuantities(ICollection<OrderItem> orderItems, bool force = false)
        {
            // Any other setting returns at once and leaves every position as it was, selected or
            // not.
            if (preferencesService.OrderReservationType != MH_DocumentReservationType.Qunatity && preferencesService.OrderReservationType != MH_DocumentReservationType.QuantityManual)
                return;
            foreach (var item in orderItems.Where(i => i.WarehousesQuantities != null && (force || i.SelectedWarehousesQuantities == null || i.SelectedWarehousesQuantities.Count == 0)))
            {
                var remaining = item.Quantity;
                foreach (var warehouse in item.WarehousesQuantities)
                {
                    // Quantity 10 over stocks 4, -2 and 8: the first warehouse gets 4 (remaining
                    // 6), the negative stock counts as 0, and the third gets 6 (remaining 0). Any
                    // later warehouse is set to 0. If the stocks sum to less than the quantity,
                    // the rest stays unassigned.
                    warehouse.Quantity = Math.Min(Math.Max(warehouse.HandelQuantity, 0m), remaining);
                    remaining -= warehouse.Quantity;
                }
                // A new list is built each time, so warehouses this pass set to zero drop out of
                // the selection.
                item.SelectedWarehousesQuantities = item.WarehousesQuantities.Where(w => w.Quantity > 0m).ToList();
            }
        }

        public void SetQuantities(List<InvoicePosition> invoicePositions, bool force = false)
        {
            if (preferencesService.InvoiceReservationType != MH_DocumentReservationType.Qunatity && preferencesService.InvoiceReservationType != MH_DocumentReservationType.QuantityManual)
                return;
            foreach (var item in invoicePositions.Where(i => i.WarehousesQuantities != null && (force || i.SelectedWarehousesQuantities == null || i.SelectedWarehousesQuantities.Count == 0)))
            {
                var remaining = item.Quantity;
                foreach (var warehouse in item.WarehousesQuantities)
                {
                    warehouse.Quantity = Math.Min(Math.Max(warehouse.HandelQuantity, 0m), remaining);
                    remaining -= warehouse.Quantity;
                }
                item.SelectedWarehousesQuantities = item.WarehousesQuantities.Where(w => w.Quantity > 0m).ToList();
            }
        }

        public void SetQuantities(List<ReciptItem> reciptItems, bool force = false)
        {
            if (preferencesService.ReciptReservationType != MH_DocumentReservationType.Qunatity && preferencesService.ReciptReservationType != MH_DocumentReservationType.QuantityManual)
                return;
            foreach (var item in reciptItems.Where(i => i.WarehousesQuantities != null && (force || i.SelectedWarehousesQuantities == null || i.SelectedWarehousesQuantities.Count == 0)))
            {
                var remaining = item.Quantity;
                foreach (var warehouse in item.WarehousesQuantities)
                {
                    warehouse.Quantity = Math.Min(Math.Max(warehouse.HandelQuantity, 0m), remaining);
                    remaining -= warehouse.Quantity;
                }
                item.SelectedWarehousesQuantities = item.WarehousesQuantities.Where(w => w.Quantity > 0m).ToList();
            }
        }
    }
}
