using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A user's route plan. The active one is the current calendar; a draft records in
    /// BaseCalendarGuid the calendar it was built on.
    /// </summary>
    public class CalendarModel : BaseModel
    {
        public CalendarModel()
        {
        }

        /// <summary>
        /// Copy of <paramref name="source"/> (its tasks cloned) under a new CalendarGuid, based on the source, with
        /// the given activity and status.
        /// </summary>
        public CalendarModel(CalendarModel source, bool isActive, RouteDraftStatus status)
        {
            CalendarGuid = Guid.NewGuid();
            BaseCalendarGuid = source.CalendarGuid;
            UserId = source.UserId;
            CurrentDate = source.CurrentDate;
            DateFrom = source.DateFrom;
            DateTo = source.DateTo;
            IsActive = isActive;
            Status = status;
            Tasks = source.Tasks != null ? source.Tasks.Select(t => t.CloneForDraft()).ToList() : new List<TaskModel>();
        }

        public Guid CalendarGuid { get; set; }

        public Guid BaseCalendarGuid { get; set; }

        public int UserId { get; set; }

        public DateTime CurrentDate { get; set; }

        /// <summary>ISO 8601 week of CurrentDate, the week the plan screen opens on.</summary>
        public int CurrentWeekOfYear => DateHelper.GetIso8601WeekOfYear(CurrentDate);

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool IsActive { get; set; }

        public RouteDraftStatus Status { get; set; }

        /// <summary>
        /// Set once the user was told that the draft's base calendar is no longer the current
        /// one.
        /// </summary>
        public bool InfoAboutChangedActiveCalendarAccept { get; set; }

        public List<TaskModel> Tasks { get; set; }
    }
}
