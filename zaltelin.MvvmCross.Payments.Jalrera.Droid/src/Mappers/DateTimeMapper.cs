/*
 * Converts PayApp timestamps, given either as a Java Date or as a compact digit string, into .NET
 * DateTime values. DateTime.MinValue stands for a missing input.
 */
using System.Globalization;
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class DateTimeMapper : IDateTimeMapper
    {
        private Java.Util.Calendar _calendar;
        /// <summary>
        /// Created on first use and reused by every Date conversion; because the mapper is a
        /// registered singleton, all mappers share this one calendar.
        /// </summary>
        private Java.Util.Calendar Calendar => _calendar ??= new Java.Util.GregorianCalendar();

        public DateTime Map(Java.Util.Date date)
        {
            if (date == null)
                return DateTime.MinValue;

            Calendar.Time = date;
            var year = Calendar.Get(Java.Util.CalendarField.Year);
            // Java calendar months count from 0, so January comes back as 0 and becomes 1 here.
            var month = Calendar.Get(Java.Util.CalendarField.Month) + 1;
            var day = Calendar.Get(Java.Util.CalendarField.DayOfMonth);
            var hour = Calendar.Get(Java.Util.CalendarField.HourOfDay);
            var minute = Calendar.Get(Java.Util.CalendarField.Minute);
            var second = Calendar.Get(Java.Util.CalendarField.Second);

            // Milliseconds are dropped, and the result has DateTimeKind.Unspecified, holding the
            // wall-clock time in the calendar's default time zone.
            return new DateTime(year, month, day, hour, minute, second);
        }

        public DateTime Map(string date)
        {
            if (string.IsNullOrWhiteSpace(date))
                return DateTime.MinValue;

            // Expects exactly twelve digits (two-digit year, month, day, hour, minute, second);
            // anything else throws FormatException.
            return DateTime.ParseExact(date, "yyMMddHHmmss", CultureInfo.InvariantCulture);
        }
    }
}
