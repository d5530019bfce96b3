/*
 * Carries a calendar period with its route status, acceptance data, tasks and waybills, and checks
 * itself through IValidatableObject. Validate is a lazy iterator, so its rules run only when the
 * caller enumerates it, and both failures can be reported from one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHCalendar : IValidatableObject
    {
        public int Id { get; set; }

        public Guid CalendarGuid { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public Enums.MH_RouteStatus Status { get; set; }

        public int? AcceptedBy { get; set; }

        public DateTime? AcceptedAt { get; set; }

        public DateTime? CurrentDate { get; set; }

        public List<MHTask> Tasks { get; set; }

        public List<MHWaybill> Waybills { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Equal DateFrom and DateTo pass, because only a start strictly later than the end is
            // rejected.
            if (DateFrom > DateTo)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być większa niż wartość pola DateTo.", new List<string> { "DateFrom" });

            // A null list and an empty list both fail, and the tasks themselves are not validated
            // one by one here.
            if (Tasks == null || Tasks.Count == 0)
                yield return new ValidationResult(errorMessage: "Lista nie może być pusta.", new List<string> { "Tasks" });
        }
    }
}
