namespace MobileHandel.Core.Enums
{
    /// <summary>How the day view shows the plan: one day, or the week of that day.</summary>
    public enum CalendarViewType
    {
        Day,
        Week
    }
}
