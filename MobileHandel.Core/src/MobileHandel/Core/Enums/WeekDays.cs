namespace MobileHandel.Core.Enums
{
    /// <summary>
    /// Days as bits, Sunday 1 to Saturday 64, as the week view hands them to the schedule's
    /// WeekDays; the combined values are the unions of their days.
    /// </summary>
    public enum WeekDays
    {
        None = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WeekendDay = Sunday | Saturday,
        WorkingDay = Monday | Tuesday | Wednesday | Thursday | Friday,
        WorkDays = WorkingDay,
        EveryDay = WeekendDay | WorkingDay,
        // The names the day view gives them, showing them as the week view does (Monday to
        // Friday, Saturday and Sunday).
        Weekend = WorkingDay,
        FistOrLastDay = WeekendDay
    }
}
