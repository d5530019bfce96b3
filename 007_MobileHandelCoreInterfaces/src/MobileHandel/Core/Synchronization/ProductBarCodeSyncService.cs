using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    public class ProductBarCodeSyncService : SyncService, IProductBarCodeSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly IProductBarCodeMapper mapper;
        private readonly IProductBarCodeDataAdapter dataAdapter;

        public ProductBarCodeSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IProductBarCodeMapper mapper, IProductBarCodeDataAdapter dataAdapter) : base(statusService)
        {
            this.repository = repository;
            this.mapper = mapper;
            this.dataAdapter = dataAdapter;
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.ProductBarCodes, status =>
        {
            var barCodes = ReadPages(status, repository.GetProductBarCodesCount, repository.GetProductBarCodes, nameof(repository.GetProductBarCodes));
            _ = barCodes != null && Stored(status, dataAdapter.RemoveAll()) && Stored(status, dataAdapter.InsertOrReplaceWithChildren(mapper.Map(barCodes)));
        });
    }
}
