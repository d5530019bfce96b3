/*
 * Replaces the synced product categories as a whole, and lists the categories that at least one
 * active product uses.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    public class ProductCategoryDataAdapter : RealmDataAdapter<ProductCategory>, IProductCategoryDataAdapter
    {
        public OperationState RemoveAndInsertAll(List<ProductCategory> models)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    // Clearing and adding share one write transaction, and update: true lets a
                    // repeated primary key overwrite.
                    realm.RemoveAll<ProductCategory>();
                    models.ForEach(m => realm.Add(m, update: true));
                });
                return true;
            });

        /// <summary>The categories that hold active products (in stock, when asked), whose name holds the text, in their order.</summary>
        public OperationState<List<ProductCategory>> GetAllCategories(MH_ReservationCreate reservation, bool onlyOnStock, string textSearch = null)
            => Run(() =>
            {
                var phrase = CreateSearchPhase(textSearch);
                // Collects the category Ids used by active products, counting only products with
                // Quantity above 0 when onlyOnStock is set.
                var used = Realm.All<Product>().Where(p => p.Active && (!onlyOnStock || p.Quantity > 0)).Select(p => p.CategoryId).ToHashSet();
                // The name test lowercases with the invariant culture before Contains, the same as
                // the product search.
                return Realm.All<ProductCategory>().Where(c => used.Contains(c.Id) && (c.Name ?? "").ToLowerInvariant().Contains(phrase)).OrderBy(c => c.SortOrder).ToList();
            });
    }
}
