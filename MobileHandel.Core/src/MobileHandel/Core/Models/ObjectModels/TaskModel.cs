using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// One visit or task of a route plan.
    /// </summary>
    public class TaskModel : BaseModel
    {
        public Guid TaskGuid { get; set; }

        /// <summary>
        /// Id of the task of the current calendar that this draft task was copied from.
        /// </summary>
        public int IdOfClonedTask { get; set; }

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

        public bool IsAllDayTask { get; set; }

        public bool IsRecurring { get; set; }

        public RecurrenceType RecurrenceType { get; set; }

        public RecurrenceRange RecurrenceRange { get; set; }

        /// <summary>
        /// Repeat every Periodicity days, weeks or months; 1 means every one.
        /// </summary>
        public int Periodicity { get; set; }

        public int OccurrenceCount { get; set; }

        public int DayNumber { get; set; }

        public int MonthNumber { get; set; }

        public WeekDays WeekDays { get; set; }

        public WeekOfMonth WeekOfMonth { get; set; }

        public string DocumentCode { get; set; }

        public string Description { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public int DeliveryAddressId { get; set; }

        public TaskDeliveryAddress DeliveryAddress { get; set; }

        public bool IsRealized { get; set; }

        public bool IsUnloadingRealized { get; set; }

        /// <summary>
        /// Set by the task form when the user changed the task.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// Copy for a draft: a new task (Id 0) with the same values that remembers its source in
        /// IdOfClonedTask.
        /// </summary>
        public TaskModel CloneForDraft()
        {
            var copy = new TaskModel();
            foreach (var property in typeof(TaskModel).GetProperties().Where(p => p.SetMethod?.IsPublic == true))
                property.SetValue(copy, property.GetValue(this));
            copy.Id = 0;
            copy.IdOfClonedTask = Id;
            return copy;
        }
    }
}
