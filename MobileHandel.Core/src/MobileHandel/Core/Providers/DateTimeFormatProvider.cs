using MobileHandel.Core.Interfaces.Providers;

namespace MobileHandel.Core.Providers
{
    /// <summary>Dates and times as the app shows them (Polish order: day, month, year).</summary>
    public class DateTimeFormatProvider : IDateTimeFormatProvider
    {
        public string DateFormat => "dd.MM.yyyy";

        public string DateWithoutDayFormat => "MM.yyyy";

        public string DateWithHoursAndMinutesFormat => "dd.MM.yyyy HH:mm";

        public string HoursAndMinutesFormat => "HH:mm";
    }
}
