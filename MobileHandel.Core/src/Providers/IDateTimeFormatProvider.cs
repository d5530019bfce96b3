/*
 * Declares read-only format strings for full dates, dates without a day, date with time, and time
 * alone.
 */
namespace MobileHandel.Core.Interfaces.Providers;

public interface IDateTimeFormatProvider
{
    string DateFormat { get; }
    string DateWithoutDayFormat { get; }
    
    string DateWithHoursAndMinutesFormat { get; }
    
    string HoursAndMinutesFormat { get; }
}
