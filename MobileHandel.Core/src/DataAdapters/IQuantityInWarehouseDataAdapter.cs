/*
 * Extends the base adapter for warehouse quantities with lookups by product id or by warehouse id.
 * It also adds a bulk update that takes MHQuantityInWarehouse view models rather than stored
 * QuantityInWarehouse records.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IQuantityInWarehouseDataAdapter : IBaseDataAdapter<QuantityInWarehouse>
    {
        OperationState<List<QuantityInWarehouse>> GetQuantitiInWarehouse(int productId);
        OperationState<List<QuantityInWarehouse>> GetQuantitiesForWarehouse(int warehouseId);

        OperationState UpdateQuantityInWarehouse(List<MHQuantityInWarehouse> warehousesQuantities);
    }
}
