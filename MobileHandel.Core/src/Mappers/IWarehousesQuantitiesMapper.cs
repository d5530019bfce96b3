/*
 * Declares conversion of MHQuantityInWarehouse into the QuantityInWarehouse type from the
 * RealmModels namespace, for one item or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IWarehousesQuantitiesMapper
{
    List<QuantityInWarehouse> Map(List<MHQuantityInWarehouse> warehousesQuantities);
    
    QuantityInWarehouse Map(MHQuantityInWarehouse model);
}
