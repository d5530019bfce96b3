/*
 * Reads every price list and, for each, all its products page by page. Only after all reads
 * succeeded does it wipe prices, list elements and lists and insert the new ones.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>Replaces the price lists and their products' prices, each list's products read page by page.</summary>
    public class PriceListSyncService : SyncService<IPriceListMapper, IPriceListDataAdapter>, IPriceListSyncService
    {
        public PriceListSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IPriceListMapper mapper, IPriceListDataAdapter dataAdapter) : base(statusService, repository, mapper, dataAdapter)
        {
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.PriceLists, status =>
        {
            var lists = Repository.GetPricesLists();
            StatusService.SetIsNotSuccessIfNeeded(status, lists, nameof(Repository.GetPricesLists));
            if (!lists.IsSucceed)
                return;
            var elements = new List<PriceListElementExt>();
            foreach (var list in lists.Value)
            {
                var products = ReadPages(status, () => Repository.GetPriceListProductCount(list.Id), (start, count) => Repository.GetPriceListProducts(list.Id, start, count), nameof(Repository.GetPriceListProducts));
                // A null result from ReadPages for any list ends the run before anything is
                // removed, so the stored price lists stay as they were.
                if (products == null)
                    return;
                elements.AddRange(Mapper.Map(products, list.Id));
            }
            // The chain stops at the first step for which Stored returns false. For example, if
            // removing the lists fails, neither the empty lists nor the products are inserted. The
            // lists go in without products first, and their elements after.
            _ = Stored(status, DataAdapter.RemoveAll<Price>())
                && Stored(status, DataAdapter.RemoveAll<PriceListElementExt>())
                && Stored(status, DataAdapter.RemoveAll())
                && Stored(status, DataAdapter.InsertEmptyPriceLists(Mapper.MapLight(lists.Value)))
                && Stored(status, DataAdapter.InsertAllProducts(elements));
        });
    }
}
