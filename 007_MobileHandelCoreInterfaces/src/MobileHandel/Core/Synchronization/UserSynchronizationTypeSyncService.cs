using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>Replaces the user's synchronization types with the back office's; the built-in ones stay.</summary>
    public class UserSynchronizationTypeSyncService : SyncService, IUserSynchronizationTypeSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly ISynchronizationTypeMapper mapper;
        private readonly ISyncTypeDataAdapter dataAdapter;

        public UserSynchronizationTypeSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, ISynchronizationTypeMapper mapper, ISyncTypeDataAdapter dataAdapter) : base(statusService)
        {
            this.repository = repository;
            this.mapper = mapper;
            this.dataAdapter = dataAdapter;
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.UserSynchronizationTypes, status =>
        {
            var types = repository.GetSynchronizationTypes();
            StatusService.SetIsNotSuccessIfNeeded(status, types, nameof(repository.GetSynchronizationTypes));
            _ = types.IsSucceed && Stored(status, dataAdapter.RemoveAllWithoutBuiltIn()) && Stored(status, dataAdapter.InsertOrReplaceWithChildren(mapper.Map(types.Value)));
        });
    }
}
