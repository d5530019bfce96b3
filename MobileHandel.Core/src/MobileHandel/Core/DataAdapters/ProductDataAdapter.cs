/*
 * Serves product lists and stock changes from the Realm store. The list readers all go through
 * Query, which first collects the Ids of products in stock from QuantityInWarehouse rows, then
 * filters products and sorts them by name; the paged readers skip and take from that sorted list.
 * Lookups by contractor or bar code first collect Ids into a HashSet and then match products
 * against it.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The synchronized products. The lists hold the active products of a category (0: any), in
    /// stock for trade when asked (in the named warehouses, when named), whose code or name holds
    /// the search phrase (and whose code and name hold the filter's), by name.
    /// </summary>
    public class ProductDataAdapter : RealmDataAdapter<Product>, IProductDataAdapter
    {
        public OperationState<List<Product>> GetAllWithImages()
            => Run(() =>
            {
                // Ids go into a HashSet first, so each product is tested once however many images
                // it has.
                var withImages = Realm.All<ProductImage>().Select(i => i.ProductId).ToHashSet();
                return Realm.All<Product>().Where(p => withImages.Contains(p.Id)).ToList();
            });

        /// <summary>
        /// Stops at the first item whose state is not IsCorrect; earlier reductions stay written,
        /// because each runs in its own transaction.
        /// </summary>
        public OperationState ReduceProductStock<T>(List<T> selectedWarehouseQuantity) where T : BaseProductQuantityItem
        {
            foreach (var item in selectedWarehouseQuantity)
            {
                var state = ReduceProductStock(item.ProductId, item.Quantity);
                if (!state.IsCorrect)
                    return state;
            }
            return new OperationState();
        }

        public OperationState ReduceProductStock(int productId, decimal quantity)
            => Run(() =>
            {
                var realm = Realm;
                // An unknown product id throws KeyNotFoundException inside the write, so no stock
                // is changed for it.
                realm.Write(() => (realm.Find<Product>(productId) ?? throw new KeyNotFoundException($"Product {productId} not found")).Quantity -= quantity);
                return true;
            });

        /// <summary>The products of the price lists that keep the contractor's last prices.</summary>
        public OperationState<List<Product>> GetProductsFromLastPricesByContractorId(int id)
            => Run(() =>
            {
                // Contractor elements of type ContractorLastPrices name the lists that hold that
                // contractor's last prices.
                var lists = Realm.All<PriceListElement>().Where(e => e.Type == MH_PriceListElementType.ContractorLastPrices && e.ElementId == id).Select(e => e.PriceListId).ToHashSet();
                // Only Product-type elements of those lists count; product kinds are not expanded
                // into products.
                var products = Realm.All<PriceListElementExt>().Where(e => lists.Contains(e.PriceListId) && e.Type == MH_PriceListElementType.Product).Select(e => e.ElementId).ToHashSet();
                return Realm.All<Product>().Where(p => products.Contains(p.Id)).ToList();
            });

        /// <summary>
        /// The single warehouseId is appended to the optional list, so stock counts in it plus any
        /// others named, and passing no list still limits the check to warehouseId.
        /// </summary>
        public OperationState<List<Product>> GetProductsForWarehouseMoveDocuments(int fromIndex, int count, int categoryId, int warehouseId, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null, IEnumerable<int> warehouseIds = null)
            => Run(() => Query(categoryId, onlyOnStock, searchPhase, (warehouseIds ?? Enumerable.Empty<int>()).Append(warehouseId), productFilter).Skip(fromIndex).Take(count).ToList());

        /// <summary>
        /// When warehouseIds is null, stock in any warehouse counts.
        /// </summary>
        public OperationState<List<Product>> GetProductsForWarehouseInDocuments(int fromIndex, int count, int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null, IEnumerable<int> warehouseIds = null)
            => Run(() => Query(categoryId, onlyOnStock, searchPhase, warehouseIds, productFilter).Skip(fromIndex).Take(count).ToList());

        /// <summary>
        /// fromIndex and count apply after the name sort, e.g. fromIndex 40 and count 20 give the
        /// 41st to 60th product by name.
        /// </summary>
        public OperationState<List<Product>> GetProducts(int fromIndex, int count, int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null)
            => Run(() => Query(categoryId, onlyOnStock, searchPhase, null, productFilter).Skip(fromIndex).Take(count).ToList());

        public OperationState<List<Product>> GetProducts(int categoryId, MH_ReservationCreate reservation, bool onlyOnStock, ProductFilterModel productFilter, string searchPhase = null)
            => Run(() => Query(categoryId, onlyOnStock, searchPhase, null, productFilter).ToList());

        public OperationState<List<Product>> GetByBarCode(string barCode)
            => Run(() =>
            {
                var products = Realm.All<ProductBarCode>().Where(b => b.BarCode == barCode).Select(b => b.ProductId).ToHashSet();
                // A product matches by its own BarCode field or by any extra ProductBarCode row,
                // and each product is returned once.
                return Realm.All<Product>().Where(p => products.Contains(p.Id) || p.BarCode == barCode).ToList();
            });

        /// <summary>
        /// Checks Product.Quantity, not the warehouse rows that Query checks.
        /// </summary>
        public OperationState<List<int>> CheckIsProductAvaliable(IEnumerable<int> productIds)
            => Run(() => Realm.All<Product>().Where(p => productIds.Contains(p.Id) && p.Quantity > 0).Select(p => p.Id).ToList());

        private List<Product> Query(int categoryId, bool onlyOnStock, string searchPhase, IEnumerable<int> warehouseIds, ProductFilterModel productFilter = null)
        {
            var phrase = CreateSearchPhase(searchPhase);
            var (code, name) = (CreateSearchPhase(productFilter?.Code), CreateSearchPhase(productFilter?.Name));
            // A null list means no warehouse limit, while an empty one means no warehouse
            // qualifies, so onlyOnStock then finds nothing.
            var warehouses = warehouseIds?.ToHashSet();
            // Only HandelQuantity above 0 counts as in stock, and one qualifying warehouse is
            // enough.
            var inStock = Realm.All<QuantityInWarehouse>().Where(q => q.HandelQuantity > 0 && (warehouses == null || warehouses.Contains(q.WarehouseId))).Select(q => q.ProductId).ToHashSet();
            // The phrase may match the code or the name, while the filter's code and name must
            // both match; all tests lowercase with the invariant culture.
            return Realm.All<Product>().Where(p => p.Active && (categoryId == 0 || p.CategoryId == categoryId) && (!onlyOnStock || inStock.Contains(p.Id))
                    && ((p.Code ?? "").ToLowerInvariant().Contains(phrase) || (p.Name ?? "").ToLowerInvariant().Contains(phrase))
                    && (p.Code ?? "").ToLowerInvariant().Contains(code) && (p.Name ?? "").ToLowerInvariant().Contains(name))
                .OrderBy(p => p.Name).ToList();
        }
    }
}
