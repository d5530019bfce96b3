/*
 * Reads the product categories in one call and the products page by page, then replaces
 * categories, products and per-warehouse quantities in the local store. Unlike the single-adapter
 * sync services, it holds its own repository, two mappers and three data adapters, and passes only
 * the status service to the base.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>
    /// Replaces the product categories, the products and their stock per warehouse with the back
    /// office's, once all of them were read.
    /// </summary>
    public class ProductSyncService : SyncService, IProductSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly IProductCategoryMapper categoryMapper;
        private readonly IProductCategoryDataAdapter categoryDataAdapter;
        private readonly IProductMapper productMapper;
        private readonly IProductDataAdapter productDataAdapter;
        /// <summary>
        /// Stock per warehouse is written through its own adapter from the WarehousesQuantities of
        /// the products read, with a null list counting as none.
        /// </summary>
        private readonly IQuantityInWarehouseDataAdapter quantityDataAdapter;

        public ProductSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IProductCategoryMapper categoryMapper, IProductCategoryDataAdapter categoryDataAdapter,
            IProductMapper productMapper, IProductDataAdapter productDataAdapter, IQuantityInWarehouseDataAdapter quantityDataAdapter) : base(statusService)
        {
            this.repository = repository;
            this.categoryMapper = categoryMapper;
            this.categoryDataAdapter = categoryDataAdapter;
            this.productMapper = productMapper;
            this.productDataAdapter = productDataAdapter;
            this.quantityDataAdapter = quantityDataAdapter;
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.Products, status =>
        {
            var categories = repository.GetProductCategories();
            StatusService.SetIsNotSuccessIfNeeded(status, categories, nameof(repository.GetProductCategories));
            // Products are read only when the categories call succeeded. Either failure leaves
            // products null and ends the run before any store is touched.
            var products = categories.IsSucceed ? ReadPages(status, repository.GetProductsCount, repository.GetProducts, nameof(repository.GetProducts)) : null;
            if (products == null)
                return;
            // Each && step runs only when Stored returned true for the one before. A failure part
            // way therefore leaves, for example, new categories with old products, or products
            // without quantities.
            _ = Stored(status, categoryDataAdapter.RemoveAndInsertAll(categoryMapper.Map(categories.Value)))
                && Stored(status, productDataAdapter.RemoveAll())
                && Stored(status, productDataAdapter.InsertOrReplaceWithChildren(productMapper.Map(products)))
                && Stored(status, quantityDataAdapter.RemoveAll())
                && Stored(status, quantityDataAdapter.UpdateQuantityInWarehouse(products.SelectMany(p => p.WarehousesQuantities ?? new()).ToList()));
        });
    }
}
