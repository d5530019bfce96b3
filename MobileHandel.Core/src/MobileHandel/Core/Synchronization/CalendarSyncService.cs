/*
 * Pulls the current calendar from the repository on a worker thread and maps it to a new calendar
 * owned by the logged-in user and marked active. It then deletes that user's stored current
 * calendar with its tasks before inserting the new one.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>
    /// Takes the user's current plan from the back office as the active calendar, in place of the
    /// one before; the plan and its tasks get local ids, apart from the drafts'.
    /// </summary>
    public class CalendarSyncService : SyncService<ICalendarMapper, ICalendarDataAdapter>, ICalendarSyncService
    {
        private readonly IPreferencesService preferencesService;

        public CalendarSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, ICalendarMapper mapper, ICalendarDataAdapter dataAdapter, IPreferencesService preferencesService) : base(statusService, repository, mapper, dataAdapter)
        {
            this.preferencesService = preferencesService;
        }

        public Task<SyncStatus> SynchronizePlan() => Task.Run(() => Run(SynchronizationParameters.Calendar, status =>
        {
            var result = Repository.GetCurrentCalendarAsync().GetAwaiter().GetResult();
            StatusService.SetIsNotSuccessIfNeeded(status, result, nameof(Repository.GetCurrentCalendarAsync));
            // A failed call or an empty answer leaves the stored calendar untouched.
            if (!result.IsSucceed || result.Value == null)
                return;
            var calendar = Mapper.Map(result.Value);
            calendar.Id = 0;
            calendar.Tasks.ForEach(t => t.Id = 0);
            calendar.UserId = preferencesService.LoggedUserId;
            calendar.IsActive = true;
            var current = DataAdapter.GetCurrentCalendar(preferencesService.LoggedUserId).Model;
            // Removal comes first, and the insert runs only if removal succeeded or there was
            // nothing to remove. LastCalendarRefresh is stamped only when both steps stored, so a
            // failed removal keeps the old calendar and the old timestamp.
            if ((current == null || Stored(status, DataAdapter.RemoveCalendarWithTasks(current))) && Stored(status, DataAdapter.InsertOrReplace(calendar)))
                preferencesService.LastCalendarRefresh = DateTime.Now;
        }));
    }
}
