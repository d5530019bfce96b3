/*
 * Replaces all stored product bar codes with the full set read page by page from the repository.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    public class ProductBarCodeSyncService : SyncService<IProductBarCodeMapper, IProductBarCodeDataAdapter>, IProductBarCodeSyncService
    {
        public ProductBarCodeSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IProductBarCodeMapper mapper, IProductBarCodeDataAdapter dataAdapter) : base(statusService, repository, mapper, dataAdapter)
        {
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.ProductBarCodes, status =>
        {
            var barCodes = ReadPages(status, Repository.GetProductBarCodesCount, Repository.GetProductBarCodes, nameof(Repository.GetProductBarCodes));
            // Nothing is removed when the read returned null. The mapped codes are inserted only
            // when Stored returns true for the removal, because && short-circuits.
            _ = barCodes != null && Stored(status, DataAdapter.RemoveAll()) && Stored(status, DataAdapter.InsertOrReplaceWithChildren(Mapper.Map(barCodes)));
        });
    }
}
