namespace MobileHandel.Core.Enums
{
    public enum WeekDays
    {
        EveryDay,
        FistOrLastDay,
        Friday,
        Monday,
        None,
        Saturday,
        Sunday,
        Thursday,
        Tuesday,
        Wednesday,
        Weekend,
        WeekendDay,
        WorkDays,
        WorkingDay
    }
}
