using System.Globalization;

namespace MobileHandel.Core.Helpers
{
    /// <summary>Week and day arithmetic of the plan screens; weeks start on Monday.</summary>
    public static class DateHelper
    {
        /// <summary>ISO 8601 week number: week 1 holds the year's first Thursday.</summary>
        public static int GetIso8601WeekOfYear(DateTime date) => ISOWeek.GetWeekOfYear(date);

        /// <summary>The Monday of the date's week.</summary>
        public static DateTime GetFirstDayOfWeekDate(DateTime date) => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));

        /// <summary>The last given weekday in the date's month.</summary>
        public static DateTime GetLastSpecificDayOfTheMonth(this DateTime date, DayOfWeek dayOfWeek)
        {
            var last = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
            return last.AddDays(-(((int)last.DayOfWeek - (int)dayOfWeek + 7) % 7));
        }
    }
}
