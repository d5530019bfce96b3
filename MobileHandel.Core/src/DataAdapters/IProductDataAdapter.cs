/*
 * Extends the base product adapter with catalogue listings, stock reductions, a bar-code lookup
 * and a batch availability check. The listing methods share categoryId, onlyOnStock, a
 * ProductFilterModel and an optional search phrase that defaults to null. Paged variants add
 * fromIndex and count, and the warehouse variants add an optional sequence of warehouse ids.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductDataAdapter : IBaseDataAdapter<Product>
    {
        OperationState<List<Product>> GetAllWithImages();

        /// <summary>
        /// The generic overload accepts a list of any BaseProductQuantityItem subtype, so quantity
        /// items from different documents share one reduction path. The other overload reduces a
        /// single product by a decimal quantity.
        /// </summary>
        OperationState ReduceProductStock<T>(List<T> selectedWarehouseQuantity) where T : BaseProductQuantityItem;
        OperationState ReduceProductStock(int productId, decimal quantity);

        OperationState<List<Product>> GetProductsFromLastPricesByContractorId(int id);

        OperationState<List<Product>> GetProductsForWarehouseMoveDocuments(int fromIndex, int count, int categoryId, int warehouseId, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null, IEnumerable<int> warehouseIds = null);

        /// <summary>
        /// The warehouse-in listing takes a reservation mode like GetProducts, while the
        /// warehouse-move listing takes a single warehouseId instead.
        /// </summary>
        OperationState<List<Product>> GetProductsForWarehouseInDocuments(int fromIndex, int count, int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null, IEnumerable<int> warehouseIds = null);
        OperationState<List<Product>> GetProducts(int fromIndex, int count, int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null);
        /// <summary>
        /// Same query as the overload above but without fromIndex and count, so the caller does not
        /// page the result.
        /// </summary>
        OperationState<List<Product>> GetProducts(int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null);

        OperationState<List<Product>> GetByBarCode(string barCode);


        #region stock availability methods    
        /// <summary>
        /// Checks a batch of product ids in one call and returns a list of int ids.
        /// </summary>
        OperationState<List<int>> CheckIsProductAvaliable(IEnumerable<int> productIds);

        #endregion
    }
}
