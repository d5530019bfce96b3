/*
 * Moves warehouse quantities for order positions through three steps. Stock per warehouse becomes
 * selectable rows, chosen rows become reservations for the web API, and reservations from the web
 * API become stored warehouse reservations. Each list overload maps elements in order and turns a
 * null list into an empty one.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A product's stock in warehouses as an order position's quantities, and those as the back office's reservations.</summary>
    public class OrderProductQuantityMapper : IOrderProductQuantityMapper
    {
        public OrderProductQuantityItem Map(QuantityInWarehouse item) => new OrderProductQuantityItem
        {
            ProductId = item.ProductId,
            WarehouseId = item.WarehouseId,
            WarehouseName = item.WarehouseName,
            HandelQuantity = item.HandelQuantity,
            WarehouseQuantity = item.WarehouseQuantity
        };

        public List<OrderProductQuantityItem> Map(List<QuantityInWarehouse> items) => items?.Select(Map).ToList() ?? new List<OrderProductQuantityItem>();

        /// <summary>
        /// Only product, warehouse and the chosen quantity go out; the warehouse name and stock
        /// figures stay in the app.
        /// </summary>
        public MHQuantitativeReservation Map(OrderProductQuantityItem item) => new MHQuantitativeReservation { ProductId = item.ProductId, WarehouseId = item.WarehouseId, Quantity = item.Quantity };

        public List<MHQuantitativeReservation> Map(List<OrderProductQuantityItem> item) => item?.Select(Map).ToList() ?? new List<MHQuantitativeReservation>();

        public List<WarehouseQuantitativeReservation> Map(List<MHQuantitativeReservation> quantitativeReservation) => quantitativeReservation?.Select(Map).ToList() ?? new List<WarehouseQuantitativeReservation>();

        /// <summary>
        /// On the way back, OrderPositionId is copied too, so the stored reservation keeps the web
        /// API's order position id alongside product, warehouse and quantity.
        /// </summary>
        public WarehouseQuantitativeReservation Map(MHQuantitativeReservation quantitativeReservation) => new WarehouseQuantitativeReservation
        {
            ProductId = quantitativeReservation.ProductId,
            WarehouseId = quantitativeReservation.WarehouseId,
            OrderPositionId = quantitativeReservation.OrderPositionId,
            Quantity = quantitativeReservation.Quantity
        };
    }
}
