/*
 * Every read and write goes through the sync-type data adapter. The user-scoped reads pass the
 * logged-in user's id, while the last-sync-date pair calls GetAll() with no user id. A step's date
 * is written onto every matching stored parameter and read back as the latest of them, so writes
 * and reads agree when both go through this class.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The logged-in user's synchronization types. A step's last successful run is kept on the
    /// stored types that hold it; the user may run the steps that the back office's types give.
    /// </summary>
    public class SynchronizationTypeService : ISynchronizationTypeService
    {
        private readonly ISyncTypeDataAdapter dataAdapter;
        private readonly IUserSynchronizationTypeSyncService userSynchronizationTypeSyncService;
        private readonly IPreferencesService preferencesService;

        public SynchronizationTypeService(ISyncTypeDataAdapter dataAdapter, IUserSynchronizationTypeSyncService userSynchronizationTypeSyncService, IPreferencesService preferencesService)
        {
            this.dataAdapter = dataAdapter;
            this.userSynchronizationTypeSyncService = userSynchronizationTypeSyncService;
            this.preferencesService = preferencesService;
        }

        public (bool, List<SyncTypeModel>) GetAll(out string message)
        {
            var state = dataAdapter.GetAll(preferencesService.LoggedUserId);
            message = state.Message;
            return (state.IsCorrect, state.Model);
        }

        public List<SyncParameterModel> FilterAccess(List<SyncParameterModel> types)
        {
            // Built-in types are left out, so only steps found in a back-office type pass. A
            // failed read leaves the set empty, which filters out every step.
            var given = dataAdapter.GetAllWithoutStatus(preferencesService.LoggedUserId, ObjectStatus.Delete).Model?
                .Where(t => !t.IsBuiltIn).SelectMany(t => t.Parameters).Select(p => p.Type).ToHashSet() ?? new HashSet<SynchronizationParameters>();
            return types.Where(t => given.Contains(t.Type)).ToList();
        }

        /// <summary>Takes the user's types from the back office and notes whether that succeeded.</summary>
        public void Synchronize() => preferencesService.UserTypesSynchronized = userSynchronizationTypeSyncService.Synchronize().IsSuccess;

        public void SaveLastSyncDate(SynchronizationParameters type, DateTime date)
        {
            // No user id is passed here; with no matching type, an empty list is written.
            var types = dataAdapter.GetAll().Model?.Where(t => t.Parameters.Any(p => p.Type == type)).ToList() ?? new List<SyncTypeModel>();
            // Every matching parameter gets the same date, including repeats of the step inside
            // one type.
            types.SelectMany(t => t.Parameters).Where(p => p.Type == type).ToList().ForEach(p => p.LastSyncDate = date);
            dataAdapter.InsertOrReplaceWithChildren(types);
        }

        /// <summary>
        /// Max over nullable dates skips nulls, so a null, an earlier and a later date give the
        /// later one. No matching parameter, or a failed read, gives null.
        /// </summary>
        public DateTime? GetLastSyncDate(SynchronizationParameters type)
            => dataAdapter.GetAll().Model?.SelectMany(t => t.Parameters).Where(p => p.Type == type).Max(p => p.LastSyncDate);
    }
}
