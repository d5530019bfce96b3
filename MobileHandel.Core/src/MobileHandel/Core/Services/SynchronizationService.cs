/*
 * Runs one synchronization through a map from each step type this build supports to the call that
 * performs it. Synchronize walks the chosen type's steps through that map and collects one
 * SyncStatus per step, stamped with its position and the total count. A step missing from the map
 * is reported as a failure rather than dropped, so the caller sees a status for every step. The
 * type being run is kept in a field, because the contractor-invoices step reads its ContractorId
 * only when it executes.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Runs a synchronization type's steps in order (from startFrom, when given), each by its
    /// service, and notes each successful step's date on the stored types; a built-in type is
    /// stored first with any step it lacked. The outcome is correct when every step succeeded.
    /// </summary>
    public class SynchronizationService : ISynchronizationService
    {
        private readonly ISyncTypeDataAdapter syncTypeDataAdapter;
        private readonly ISyncStatusService syncStatusService;
        private readonly ISynchronizationTypeService synchronizationTypeService;
        private readonly IPreferencesService preferencesService;
        /// <summary>
        /// Each value runs its step synchronously and returns its status. The Calendar entry blocks
        /// on the asynchronous plan call with GetAwaiter().GetResult(), so Synchronize waits for it
        /// like the other steps.
        /// </summary>
        private readonly Dictionary<SynchronizationParameters, Func<SyncStatus>> steps;
        /// <summary>
        /// Set by Synchronize before any step runs; the ContractorInvoices entry reads its
        /// ContractorId at call time, not when the map is built.
        /// </summary>
        private SyncTypeModel running;

        public SynchronizationService(ISyncTypeDataAdapter syncTypeDataAdapter, ISyncStatusService syncStatusService, ISynchronizationTypeService synchronizationTypeService, IPreferencesService preferencesService,
            IProductSyncService productSyncService, IPriceListSyncService priceListSyncService, IProductBarCodeSyncService productBarCodeSyncService,
            ICalendarSyncService calendarSyncService, ISettingSyncService settingSyncService, IUserSynchronizationTypeSyncService userSynchronizationTypeSyncService,
            IInvoiceSyncService invoiceSyncService)
        {
            this.syncTypeDataAdapter = syncTypeDataAdapter;
            this.syncStatusService = syncStatusService;
            this.synchronizationTypeService = synchronizationTypeService;
            this.preferencesService = preferencesService;
            steps = new Dictionary<SynchronizationParameters, Func<SyncStatus>>
            {
                [SynchronizationParameters.Products] = productSyncService.Synchronize,
                [SynchronizationParameters.PriceLists] = priceListSyncService.Synchronize,
                [SynchronizationParameters.ProductBarCodes] = productBarCodeSyncService.Synchronize,
                [SynchronizationParameters.Calendar] = () => calendarSyncService.SynchronizePlan().GetAwaiter().GetResult(),
                [SynchronizationParameters.Settings] = settingSyncService.Synchronize,
                [SynchronizationParameters.UserSynchronizationTypes] = userSynchronizationTypeSyncService.Synchronize,
                [SynchronizationParameters.ContractorInvoices] = () => invoiceSyncService.Synchronize(running.ContractorId)
            };
        }

        /// <summary>Whether the back office gave the logged-in user any synchronization type.</summary>
        public bool VerifyExistingSyncTypes() => syncTypeDataAdapter.GetAll(preferencesService.LoggedUserId, false).Model?.Count > 0;

        public OperationState<List<SyncStatus>> Synchronize(SyncTypeModel syncType, object value = null, SynchronizationParameters? startFrom = null)
        {
            running = syncType;
            // SkipWhile drops the steps before the first one equal to startFrom and keeps the
            // type's order. For Products, PriceLists, Settings with startFrom PriceLists, the run
            // is PriceLists, Settings. If startFrom is not among them, nothing runs, and the
            // outcome is correct with no statuses.
            var parameters = syncType.Parameters.Select(p => p.Type).SkipWhile(p => startFrom.HasValue && p != startFrom.Value).ToList();
            if (syncType.IsBuiltIn)
            {
                var stored = syncTypeDataAdapter.GetAllBuiltIn(syncType.SyncType).Model ?? new List<SyncTypeModel>();
                syncStatusService.AddTypeIfNeeded(stored, parameters, syncType.SyncType);
                // Written before the steps run, so SaveLastSyncDate, which reads the stored types,
                // can find this type's parameters when a step succeeds.
                syncTypeDataAdapter.InsertOrReplaceWithChildren(stored);
            }
            var statuses = new List<SyncStatus>();
            foreach (var parameter in parameters)
            {
                // A step with no runner does not stop the run; NotSynchronized gives it a failing
                // status and the loop goes on.
                var status = steps.TryGetValue(parameter, out var step) ? step() : NotSynchronized(parameter);
                (status.Step, status.Steps) = (statuses.Count + 1, parameters.Count);
                // Step was taken from the count before this add, so it is 1-based: the third of
                // five steps gets Step 3, Steps 5.
                statuses.Add(status);
                // Only a successful step moves its last date; a failed one keeps the earlier date.
                if (status.IsSuccess)
                    synchronizationTypeService.SaveLastSyncDate(parameter, DateTime.Now);
            }
            return new OperationState<List<SyncStatus>>
            {
                Model = statuses,
                IsCorrect = statuses.All(s => s.IsSuccess),
                Message = string.Join(Environment.NewLine, statuses.Where(s => !s.IsSuccess).Select(s => s.Message))
            };
        }

        /// <summary>
        /// Builds the failing status through the status service's AddStatus, then marks it not
        /// successful with a message that begins with the step's name.
        /// </summary>
        private SyncStatus NotSynchronized(SynchronizationParameters parameter)
        {
            var status = syncStatusService.AddStatus(parameter);
            syncStatusService.SetIsNotSuccessIfNeeded(status, new OperationState { IsCorrect = false, Message = $"{parameter}: ta wersja aplikacji nie synchronizuje tych danych" });
            return status;
        }
    }
}
