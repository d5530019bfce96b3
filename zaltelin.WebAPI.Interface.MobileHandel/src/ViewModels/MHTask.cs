/*
 * Describes a calendar task for a contractor, with its hours, linked document, warehouse, delivery
 * address, recurrence settings, realization flags and related tasks, and validates it when
 * enumerated. CalendarId ties it to a calendar, and the only rule checked is that the start hour
 * does not come after the end hour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHTask : IValidatableObject
    {
        public int Id { get; set; }

        public int CalendarId { get; set; }

        public DateTime StartDate { get; set; }

        public TimeSpan HourTo { get; set; }

        public TimeSpan HourFrom { get; set; }

        public int ContractorId { get; set; }

        public int DocumentId { get; set; }

        public string DocumentCode { get; set; }

        public Enums.MH_TaskType TaskType { get; set; }

        public string Description { get; set; }

        public bool IsAllDayTask { get; set; }

        public bool IsRecurring { get; set; }

        /// <summary>
        /// The recurrence fields are plain values and none is checked against IsRecurring, so they
        /// may hold defaults on a one-time task.
        /// </summary>
        public Enums.MH_RecurrenceRange RecurrenceRange { get; set; }

        public Enums.MH_RecurrenceType RecurrenceType { get; set; }

        public int Periodicity { get; set; }

        public int OccurrenceCount { get; set; }

        public DateTime EndDate { get; set; }

        public Enums.MH_WeekDays WeekDays { get; set; }

        public int DayNumber { get; set; }

        public Enums.MH_WeekOfMonth WeekOfMonth { get; set; }

        public int MonthNumber { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public int DeliveryAddressId { get; set; }
        public bool IsRealized { get; set; }

        public bool IsUnloadingRealized { get; set; }

        public List<MHTaskRelations> RelatedTasks { get; set; }

        public MHTaskDeliveryAddress DeliveryAddress { get; set; }

        public Guid TaskGuid { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Only the hours are compared, not StartDate or EndDate; equal hours pass, and
            // IsAllDayTask does not skip the check, so 10:00 to 09:00 fails even for an all-day
            // task.
            if (HourFrom > HourTo)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być większa niż wartość pola HourTo.", new List<string> { "HourFrom" });
        }
    }
}
