/*
 * Product-list operations for documents. Checked items can be added to an order list directly or
 * through a dialog whose bool result reports the outcome. There are also warehouse out-stock
 * reduction and sync calls, and a duplicate check on positions returning Task<bool>.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IProductService
    {
        Task AddProductsToOrderList<T>(
            List<T> checkedItems,
            List<T> productsInListToAdd,
            List<T> orderList,
            AdapterModes adapterMode)
            where T : BaseDocumentItemModel;

        Task<bool> AddingProductsToListDialog<T>(
            List<T> checkedItems,
            List<T> productsInListToAdd,
            List<T> orderList,
            AdapterModes adapterMode)
            where T : BaseDocumentItemModel;
        /// <summary>
        /// Stock reduction is keyed by hMOrderId. The sync below has two overloads, one taking full
        /// positions and one taking only product ids.
        /// </summary>
        Task ApplyWarehouseOutStockReduction(int hMOrderId, IEnumerable<WarehouseDocumentItem> positions);
        Task SyncWarehouseOutProducts(IEnumerable<WarehouseDocumentItem> positions);
        Task SyncWarehouseOutProducts(IEnumerable<int> productIds);

        Task<bool> BlockSendOfDuplicates<T>(List<T> positions) where T : BaseDocumentItemModel;
    }
}
