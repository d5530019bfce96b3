using MobileHandel.Core.Enums;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// The task form's recurrence choices, by the recurrence type each panel sets; None, outside
    /// them, is a task that does not recur and shows no panel.
    /// </summary>
    public enum RecurrencePanelType
    {
        None = -1,
        Daily = RecurrenceType.Daily,
        Weekly = RecurrenceType.Weekly,
        Monthly = RecurrenceType.Monthly,
        Yearly = RecurrenceType.Yearly
    }
}
