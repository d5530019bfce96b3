using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>Replaces the price lists and their products' prices, each list's products read page by page.</summary>
    public class PriceListSyncService : SyncService, IPriceListSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly IPriceListMapper mapper;
        private readonly IPriceListDataAdapter dataAdapter;

        public PriceListSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IPriceListMapper mapper, IPriceListDataAdapter dataAdapter) : base(statusService)
        {
            this.repository = repository;
            this.mapper = mapper;
            this.dataAdapter = dataAdapter;
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.PriceLists, status =>
        {
            var lists = repository.GetPricesLists();
            StatusService.SetIsNotSuccessIfNeeded(status, lists, nameof(repository.GetPricesLists));
            if (!lists.IsSucceed)
                return;
            var elements = new List<PriceListElementExt>();
            foreach (var list in lists.Value)
            {
                var products = ReadPages(status, () => repository.GetPriceListProductCount(list.Id), (start, count) => repository.GetPriceListProducts(list.Id, start, count), nameof(repository.GetPriceListProducts));
                if (products == null)
                    return;
                elements.AddRange(mapper.Map(products, list.Id));
            }
            _ = Stored(status, dataAdapter.RemoveAll<Price>())
                && Stored(status, dataAdapter.RemoveAll<PriceListElementExt>())
                && Stored(status, dataAdapter.RemoveAll())
                && Stored(status, dataAdapter.InsertEmptyPriceLists(mapper.MapLight(lists.Value)))
                && Stored(status, dataAdapter.InsertAllProducts(elements));
        });
    }
}
