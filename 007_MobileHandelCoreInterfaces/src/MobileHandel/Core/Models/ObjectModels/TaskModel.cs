using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// One visit or task of a route plan.
    /// </summary>
    public class TaskModel : BaseModel
    {
        public TaskType TaskType { get; set; }

        public int ContractorId { get; set; }

        public Contractor Contractor { get; set; }

        public RouteItemStatus Status { get; set; }

        public int CalendarId { get; set; }

        public int DocumentId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public TimeSpan HourFrom { get; set; }

        public TimeSpan HourTo { get; set; }

        /// <summary>
        /// Repeat every Periodicity days, weeks or months; 1 means every one.
        /// </summary>
        public int Periodicity { get; set; }

        public int OccurrenceCount { get; set; }

        public int DayNumber { get; set; }

        public int MonthNumber { get; set; }

        public WeekDays WeekDays { get; set; }

        public WeekOfMonth WeekOfMonth { get; set; }

        public bool IsRealized { get; set; }

        public bool IsUnloadingRealized { get; set; }

        /// <summary>
        /// Set by the task form when the user changed the task.
        /// </summary>
        public bool IsModified { get; set; }
    }
}
