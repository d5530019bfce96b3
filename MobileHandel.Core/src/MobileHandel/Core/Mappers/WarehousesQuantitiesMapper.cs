/*
 * Converts per-warehouse stock from the web API into the app's stored stock entries, copying the
 * ids, the warehouse details and both quantities.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Mappers
{
    public class WarehousesQuantitiesMapper : IWarehousesQuantitiesMapper
    {
        public List<QuantityInWarehouse> Map(List<MHQuantityInWarehouse> warehousesQuantities) => warehousesQuantities?.Select(Map).ToList();

        /// <summary>
        /// Null gives null, and a null list gives null, with null items kept as null entries.
        /// </summary>
        public QuantityInWarehouse Map(MHQuantityInWarehouse model) => model == null ? null : new QuantityInWarehouse
        {
            Id = model.Id,
            ProductId = model.ProductId,
            WarehouseId = model.WarehouseId,
            WarehouseCode = model.WarehouseCode,
            WarehouseName = model.WarehouseName,
            WarehouseQuantity = model.WarehouseQuantity,
            HandelQuantity = model.HandelQuantity
        };
    }
}
