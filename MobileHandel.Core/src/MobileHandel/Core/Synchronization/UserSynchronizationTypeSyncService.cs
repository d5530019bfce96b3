/*
 * Reads the synchronization types from the back office and stores them in place of the local ones,
 * inside Run, which keeps the step's status and turns an exception into a failed status.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>Replaces the user's synchronization types with the back office's; the built-in ones stay.</summary>
    public class UserSynchronizationTypeSyncService : SyncService<ISynchronizationTypeMapper, ISyncTypeDataAdapter>, IUserSynchronizationTypeSyncService
    {
        public UserSynchronizationTypeSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, ISynchronizationTypeMapper mapper, ISyncTypeDataAdapter dataAdapter) : base(statusService, repository, mapper, dataAdapter)
        {
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.UserSynchronizationTypes, status =>
        {
            var types = Repository.GetSynchronizationTypes();
            StatusService.SetIsNotSuccessIfNeeded(status, types, nameof(Repository.GetSynchronizationTypes));
            // Short-circuit chain: a failed read stores nothing, a failed removal skips the
            // insert, and the insert only follows once the removal went through.
            _ = types.IsSucceed && Stored(status, DataAdapter.RemoveAllWithoutBuiltIn()) && Stored(status, DataAdapter.InsertOrReplaceWithChildren(Mapper.Map(types.Value)));
        });
    }
}
