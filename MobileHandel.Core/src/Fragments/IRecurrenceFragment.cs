/*
 * Exposes read-only recurrence settings: week of month, weekdays, day number, periodicity and
 * month number.
 */
using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Interfaces.Fragments;

public interface IRecurrenceFragment
{
    public WeekOfMonth WeekOfMonth { get; }
    public WeekDays WeekDays { get; }
    public int DayNumber { get; }
    public int Periodicity { get; }
    public int MonthNumber { get; }
}
