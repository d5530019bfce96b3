using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The user's calendars: the active one is the approved plan, an inactive one is the draft
    /// being edited. Tasks are stored with their calendar and removed with it.
    /// </summary>
    public class CalendarDataAdapter : RealmDataAdapter<CalendarModel>, ICalendarDataAdapter
    {
        public OperationState<CalendarModel> GetCurrentCalendar(int userId)
            => Run(() => WithTasks(Realm.All<CalendarModel>().Where(c => c.UserId == userId && c.IsActive).OrderByDescending(c => c.DateFrom).FirstOrDefault()));

        public Task<OperationState<CalendarModel>> GetCurrentCalendarAsync(int userId) => Task.Run(() => GetCurrentCalendar(userId));

        public OperationState<CalendarModel> GetCurrentCalendarDraft(int userId)
            => Run(() => WithTasks(Realm.All<CalendarModel>().Where(c => c.UserId == userId && !c.IsActive).OrderByDescending(c => c.Id).FirstOrDefault()));

        /// <summary>Visits not yet done: opened or in progress.</summary>
        public OperationState<List<Visit>> GetOpenedVisits()
            => Run(() => Realm.All<Visit>().Where(v => v.VisitStatus == VisitStatus.Opened || v.VisitStatus == VisitStatus.InProgress).ToList());

        public OperationState<List<Visit>> GetOpenedVisitsByDate(DateTime day) => Run(() => GetOpenedVisits().Model.Where(v => v.TaskDate?.Date == day.Date).ToList());

        public OperationState RemoveCalendarWithTasks(CalendarModel calendar)
            => Run(() =>
            {
                if (calendar == null)
                    return false;
                var realm = Realm;
                realm.Write(() =>
                {
                    foreach (var task in realm.All<TaskModel>().Where(t => t.CalendarId == calendar.Id).ToList())
                        realm.Remove(task);
                    var stored = realm.Find<CalendarModel>(calendar.Id);
                    if (stored != null)
                        realm.Remove(stored);
                });
                return true;
            });

        /// <summary>The calendar with the tasks stored for it: a task added, changed or removed on its own (the week plan's form, its delete) is stored by its CalendarId.</summary>
        private CalendarModel WithTasks(CalendarModel calendar)
        {
            if (calendar != null)
                calendar.Tasks = Realm.All<TaskModel>().Where(t => t.CalendarId == calendar.Id).ToList();
            return calendar;
        }

        /// <summary>Stores the calendar and its tasks, each task pointing at the calendar.</summary>
        public OperationState InsertOrReplace(CalendarModel calendar)
        {
            var state = InsertOrReplace(calendar, true, false, true);
            if (!state.IsCorrect)
                return state;
            foreach (var task in calendar.Tasks ?? new List<TaskModel>())
            {
                task.CalendarId = calendar.Id;
                var taskState = InsertOrReplace(task, true, false, true);
                if (!taskState.IsCorrect)
                    return taskState;
            }
            return state;
        }
    }
}
