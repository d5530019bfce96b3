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
    public class CalendarSyncService : SyncService, ICalendarSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly ICalendarMapper mapper;
        private readonly ICalendarDataAdapter dataAdapter;
        private readonly IPreferencesService preferencesService;

        public CalendarSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, ICalendarMapper mapper, ICalendarDataAdapter dataAdapter, IPreferencesService preferencesService) : base(statusService)
        {
            this.repository = repository;
            this.mapper = mapper;
            this.dataAdapter = dataAdapter;
            this.preferencesService = preferencesService;
        }

        public Task<SyncStatus> SynchronizePlan() => Task.Run(() => Run(SynchronizationParameters.Calendar, status =>
        {
            var result = repository.GetCurrentCalendarAsync().GetAwaiter().GetResult();
            StatusService.SetIsNotSuccessIfNeeded(status, result, nameof(repository.GetCurrentCalendarAsync));
            if (!result.IsSucceed || result.Value == null)
                return;
            var calendar = mapper.Map(result.Value);
            calendar.Id = 0;
            calendar.Tasks.ForEach(t => t.Id = 0);
            calendar.UserId = preferencesService.LoggedUserId;
            calendar.IsActive = true;
            var current = dataAdapter.GetCurrentCalendar(preferencesService.LoggedUserId).Model;
            if ((current == null || Stored(status, dataAdapter.RemoveCalendarWithTasks(current))) && Stored(status, dataAdapter.InsertOrReplace(calendar)))
                preferencesService.LastCalendarRefresh = DateTime.Now;
        }));
    }
}
