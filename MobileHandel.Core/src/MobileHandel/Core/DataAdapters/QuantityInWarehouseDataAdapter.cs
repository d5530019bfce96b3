/*
 * Reads and writes stock rows in the Realm store through the generic base adapter. The two queries
 * filter the stored rows by product or by warehouse. The update path turns the web API's view
 * models into stored rows with the injected mapper and hands them to the base class's per-item
 * insert-or-replace.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>Stock per product and warehouse, kept under the web API's ids.</summary>
    public class QuantityInWarehouseDataAdapter : RealmDataAdapter<QuantityInWarehouse>, IQuantityInWarehouseDataAdapter
    {
        private readonly IWarehousesQuantitiesMapper mapper;

        public QuantityInWarehouseDataAdapter(IWarehousesQuantitiesMapper mapper)
        {
            this.mapper = mapper;
        }

        /// <summary>
        /// Gives one row per warehouse that holds the product, or an empty list when none does.
        /// </summary>
        public OperationState<List<QuantityInWarehouse>> GetQuantitiInWarehouse(int productId) => Run(() => Realm.All<QuantityInWarehouse>().Where(q => q.ProductId == productId).ToList());

        public OperationState<List<QuantityInWarehouse>> GetQuantitiesForWarehouse(int warehouseId) => Run(() => Realm.All<QuantityInWarehouse>().Where(q => q.WarehouseId == warehouseId).ToList());

        /// <summary>
        /// Each mapped row goes through its own InsertOrReplace write, so any row with Id 0 gets
        /// the next free Id when it is stored.
        /// </summary>
        public OperationState UpdateQuantityInWarehouse(List<MHQuantityInWarehouse> warehousesQuantities) => InsertOrReplaceWithChildren(mapper.Map(warehousesQuantities));
    }
}
