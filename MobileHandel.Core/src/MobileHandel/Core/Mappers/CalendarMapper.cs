/*
 * Converts route calendars between the web API's MHCalendar and the app's CalendarModel in both
 * directions, one at a time or as lists. Each calendar's tasks go through the injected task
 * mapper. Statuses cross by member name through Enum.TryParse, not by number, so a renamed member
 * on either side no longer matches.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Calendar between the web API and the app. The route statuses are paired by name; the
    /// server's AwaitingApproval has no local name and is read by the week plan itself.
    /// </summary>
    public class CalendarMapper : ICalendarMapper
    {
        /// <summary>
        /// Converts the calendar's task lists in both directions.
        /// </summary>
        private readonly ITaskMapper taskMapper;

        public CalendarMapper(ITaskMapper taskMapper)
        {
            this.taskMapper = taskMapper;
        }

        /// <summary>
        /// A null calendar gives null. CurrentDate falls back to DateFrom when the server sends
        /// none, a server status with no same-named local member becomes Unknown, and a missing
        /// task list becomes an empty one.
        /// </summary>
        public CalendarModel Map(MH.ViewModels.MHCalendar calendar)
        {
            if (calendar == null)
                return null;
            return new CalendarModel
            {
                Id = calendar.Id,
                CalendarGuid = calendar.CalendarGuid,
                DateFrom = calendar.DateFrom,
                DateTo = calendar.DateTo,
                CurrentDate = calendar.CurrentDate ?? calendar.DateFrom,
                Status = Enum.TryParse<RouteDraftStatus>(calendar.Status.ToString(), out var status) ? status : RouteDraftStatus.Unknown,
                Tasks = calendar.Tasks == null ? new List<TaskModel>() : taskMapper.Map(calendar.Tasks)
            };
        }

        /// <summary>
        /// A null list gives null; calendars are mapped in order, and null entries come back as
        /// null.
        /// </summary>
        public List<CalendarModel> Map(List<MH.ViewModels.MHCalendar> calendar) => calendar?.Select(Map).ToList();

        /// <summary>
        /// A null model gives null. CurrentDate is copied as it stands, with no fallback, and a
        /// local status whose name the server enum lacks goes out as that enum's zero value; a null
        /// task list goes out empty.
        /// </summary>
        public MH.ViewModels.MHCalendar Map(CalendarModel calendar)
        {
            if (calendar == null)
                return null;
            return new MH.ViewModels.MHCalendar
            {
                Id = calendar.Id,
                CalendarGuid = calendar.CalendarGuid,
                DateFrom = calendar.DateFrom,
                DateTo = calendar.DateTo,
                CurrentDate = calendar.CurrentDate,
                Status = Enum.TryParse<MH.Enums.MH_RouteStatus>(calendar.Status.ToString(), out var status) ? status : default,
                Tasks = calendar.Tasks == null ? new List<MH.ViewModels.MHTask>() : taskMapper.Map(calendar.Tasks)
            };
        }

        /// <summary>
        /// A null list gives null; each calendar is mapped in order, null entries staying null.
        /// </summary>
        public List<MH.ViewModels.MHCalendar> Map(List<CalendarModel> calendar) => calendar?.Select(Map).ToList();
    }
}
