/*
 * Turns a product's per-warehouse stock into invoice-position quantity rows, and turns those rows
 * into reservations for the web API. The two directions use different types and share no state.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A product's stock in warehouses as an invoice position's quantities, and those as the back office's reservations.</summary>
    public class InvoiceProductQuantityMapper : IInvoiceProductQuantityMapper
    {
        public InvoiceProductQuantityItem Map(QuantityInWarehouse item) => new InvoiceProductQuantityItem
        {
            ProductId = item.ProductId,
            WarehouseId = item.WarehouseId,
            WarehouseName = item.WarehouseName,
            HandelQuantity = item.HandelQuantity,
            WarehouseQuantity = item.WarehouseQuantity
        };

        /// <summary>
        /// A null list gives an empty list. The reservation list overload below does the same.
        /// </summary>
        public List<InvoiceProductQuantityItem> Map(List<QuantityInWarehouse> items) => items?.Select(Map).ToList() ?? new List<InvoiceProductQuantityItem>();

        /// <summary>
        /// Only product, warehouse and the chosen Quantity go out; the warehouse name and stock
        /// figures stay in the app.
        /// </summary>
        public MHQuantitativeReservation Map(InvoiceProductQuantityItem item) => new MHQuantitativeReservation { ProductId = item.ProductId, WarehouseId = item.WarehouseId, Quantity = item.Quantity };

        public List<MHQuantitativeReservation> Map(List<InvoiceProductQuantityItem> item) => item?.Select(Map).ToList() ?? new List<MHQuantitativeReservation>();
    }
}
