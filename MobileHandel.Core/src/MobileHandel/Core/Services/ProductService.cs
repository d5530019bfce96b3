using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Puts the products picked in a list into the positions being added: a product that is
    /// already a (paid) position of the document gets the picked quantity added to it, one already
    /// picked takes the new quantity, any other is added.
    /// </summary>
    public class ProductService : IProductService
    {
        private readonly IDialogService dialogService;
        private readonly IResourceService resourceService;

        public ProductService(IDialogService dialogService, IResourceService resourceService)
        {
            this.dialogService = dialogService;
            this.resourceService = resourceService;
        }

        public Task AddProductsToOrderList<T>(List<T> checkedItems, List<T> productsInListToAdd, List<T> orderList, AdapterModes adapterMode) where T : BaseDocumentItemModel
        {
            if (checkedItems == null)
                throw new ArgumentNullException(nameof(checkedItems));
            foreach (var item in checkedItems.Where(i => i.Quantity > 0m).ToList())
            {
                item.PositionName ??= item.Product?.Name ?? item.ProductName;
                var inDocument = orderList?.FirstOrDefault(p => p.ProductId == item.ProductId && !p.IsGratis);
                var picked = productsInListToAdd.FirstOrDefault(p => p.ProductId == item.ProductId);
                if (inDocument != null && !ReferenceEquals(inDocument, item))
                    inDocument.Quantity += item.Quantity;
                else if (picked != null)
                    picked.Quantity = item.Quantity;
                else
                    productsInListToAdd.Add(item);
            }
            checkedItems.Clear();
            return Task.CompletedTask;
        }

        /// <summary>
        /// With products picked but not added yet, asks whether to add them before the list
        /// changes: yes adds them (false: go on), no keeps the user on the list (true).
        /// </summary>
        public async Task<bool> AddingProductsToListDialog<T>(List<T> checkedItems, List<T> productsInListToAdd, List<T> orderList, AdapterModes adapterMode) where T : BaseDocumentItemModel
        {
            if (checkedItems == null || !checkedItems.Any(i => i.Quantity > 0m))
                return false;
            if (!await dialogService.ConfirmDialogAsync(resourceService.GetString("addCheckedProducts")))
                return true;
            await AddProductsToOrderList(checkedItems, productsInListToAdd, orderList, adapterMode);
            return false;
        }

        /// <summary>The products' stock after a warehouse document comes with the next products sync.</summary>
        public Task ApplyWarehouseOutStockReduction(int hMOrderId, IEnumerable<WarehouseDocumentItem> positions) => Task.CompletedTask;

        public Task SyncWarehouseOutProducts(IEnumerable<WarehouseDocumentItem> positions) => Task.CompletedTask;

        public Task SyncWarehouseOutProducts(IEnumerable<int> productIds) => Task.CompletedTask;

        /// <summary>True when a product is on more than one paid position.</summary>
        public Task<bool> BlockSendOfDuplicates<T>(List<T> positions) where T : BaseDocumentItemModel
            => Task.FromResult(positions.Where(p => !p.IsGratis).GroupBy(p => p.ProductId).Any(g => g.Count() > 1));
    }
}
