/*
 * Converts a product's stored per-warehouse stock into the items a receipt reserves from, and
 * converts those items into quantity reservations for the web API. Only the product, the warehouse
 * and the quantity taken are sent back.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A product's stock per warehouse as a receipt takes from it, and the quantity taken as the back office's reservation.</summary>
    public class ReciptProductQuantityMapper : IReciptProductQuantityMapper
    {
        /// <summary>
        /// Null gives null; both stock figures are copied, and Quantity is not set here.
        /// </summary>
        public ReciptProductQuantityItem Map(QuantityInWarehouse item)
            => item == null ? null : new ReciptProductQuantityItem
            {
                ProductId = item.ProductId, WarehouseId = item.WarehouseId, WarehouseCode = item.WarehouseCode, WarehouseName = item.WarehouseName,
                HandelQuantity = item.HandelQuantity, WarehouseQuantity = item.WarehouseQuantity
            };

        public List<ReciptProductQuantityItem> Map(List<QuantityInWarehouse> items) => items?.Select(Map).ToList();

        /// <summary>
        /// Null gives null; zero quantities are filtered out by the receipt item mapper before this
        /// is called, not here.
        /// </summary>
        public MHQuantitativeReservation Map(ReciptProductQuantityItem item)
            => item == null ? null : new MHQuantitativeReservation { ProductId = item.ProductId, WarehouseId = item.WarehouseId, Quantity = item.Quantity };

        /// <summary>
        /// A null list gives null, and null items become null entries.
        /// </summary>
        public List<MHQuantitativeReservation> Map(List<ReciptProductQuantityItem> item) => item?.Select(Map).ToList();
    }
}
