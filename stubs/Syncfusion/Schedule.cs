// Stand-in for Syncfusion: licence registration (Syncfusion.Licensing) and the Android scheduler
// control (Com.Syncfusion.Schedule): a view that keeps its settings and appointments, and builds
// recurrence rules (RRULE text) from their properties.
// No key is valid here: the control runs unlicensed and says so.
using System.Collections.ObjectModel;
using System.Text;
using Android.Content;
using Com.Syncfusion.Schedule.Enums;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        /// <summary>The stand-in has no key store to check the key against, so it licenses nothing.</summary>
        public static void RegisterLicense(string licenseKey)
        {
        }

        /// <summary>
        /// RegisterLicense ignores its key in this stub and IsLicensed is fixed at false, so every
        /// SfSchedule made here takes the unlicensed path; in Syncfusion a valid registered key
        /// licenses the controls.
        /// </summary>
        public static bool IsLicensed => false;
    }
}

namespace Com.Syncfusion.Schedule.Enums
{
    public enum ScheduleView { DayView, WeekView }

    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly }

    public enum RecurrenceRange { EndDate, NoEndDate, Count }

    [Flags]
    public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64 }
}

namespace Com.Syncfusion.Schedule
{
    public class SfSchedule : Android.Widget.FrameLayout
    {
        private static bool warned;

        public SfSchedule(Context context) : base(context)
        {
            if (!global::Syncfusion.Licensing.SyncfusionLicenseProvider.IsLicensed && !warned)
            {
                warned = true;
                Console.WriteLine("Syncfusion: this application was built with an unlicensed copy of the scheduler control.");
            }
        }

        public ScheduleView ScheduleView { get; set; }
        public int HeaderHeight { get; set; }
        public int FirstDayOfWeek { get; set; } = 1;
        public string ScheduleDateHeaderFormat { get; set; }
        public Java.Util.Locale Locale { get; set; }
        public Java.Util.Calendar MoveToDate { get; set; }
        public bool EnableNavigation { get; set; } = true;
        public ViewHeaderStyle ViewHeaderStyle { get; set; }
        public WeekViewSettings WeekViewSettings { get; set; }
        public DayViewSettings DayViewSettings { get; set; }
        public bool ShowCurrentTimeIndicator { get; set; }
        public int TimeInterval { get; set; } = 60;

        /// <summary>The appointments shown; each one given is loaded (AppointmentLoaded) as it is set.</summary>
        public IList<ScheduleAppointment> ItemsSource
        {
            get => itemsSource;
            set
            {
                itemsSource = value;
                foreach (var appointment in value?.ToList() ?? new List<ScheduleAppointment>())
                    AppointmentLoaded?.Invoke(this, new AppointmentLoadedEventArgs(appointment));
            }
        }

        private IList<ScheduleAppointment> itemsSource;

        public event EventHandler<CellTappedEventArgs> CellTapped;

        /// <summary>A tap on the cell at that time, or on the appointment there: raises CellTapped on the main thread.</summary>
        public void TapCell(Java.Util.Calendar calendar, ScheduleAppointment appointment = null)
            => new global::Android.App.Instrumentation().RunOnMainSync(() => CellTapped?.Invoke(this, new CellTappedEventArgs(calendar, appointment)));

        public event EventHandler<ViewHeaderTappedEventArgs> ViewHeaderTapped;
        public event EventHandler<AppointmentLoadedEventArgs> AppointmentLoaded;
    }

    public class AppointmentLoadedEventArgs : EventArgs
    {
        public AppointmentLoadedEventArgs(ScheduleAppointment appointment) => Appointment = appointment;

        public ScheduleAppointment Appointment { get; }
    }

    public class ViewHeaderTappedEventArgs : EventArgs
    {
        public ViewHeaderTappedEventArgs(Java.Util.Calendar calendar) => Calendar = calendar;

        public Java.Util.Calendar Calendar { get; }
    }

    public class DayLabelSettings
    {
        public string TimeFormat { get; set; }
    }

    public class DayViewSettings
    {
        public DayLabelSettings DayLabelSettings { get; set; }
        public double WorkStartHour { get; set; }
        public double WorkEndHour { get; set; }
    }

    public class CellTappedEventArgs : EventArgs
    {
        public CellTappedEventArgs(Java.Util.Calendar calendar, ScheduleAppointment appointment)
        {
            Calendar = calendar;
            ScheduleAppointment = appointment;
        }

        public Java.Util.Calendar Calendar { get; }
        public ScheduleAppointment ScheduleAppointment { get; }
    }

    public class ScheduleAppointment
    {
        public Java.Util.Calendar StartTime { get; set; }
        public Java.Util.Calendar EndTime { get; set; }
        public string Subject { get; set; }
        public string Notes { get; set; }
        public int Color { get; set; }
        public string RecurrenceRule { get; set; }
    }

    public class ScheduleAppointmentCollection : ObservableCollection<ScheduleAppointment>
    {
    }

    public class ViewHeaderStyle
    {
        public int DayTextColor { get; set; }
        public int DateTextColor { get; set; }
        public int CurrentDayTextColor { get; set; }
        public int CurrentDateTextColor { get; set; }
        public float DateTextSize { get; set; }
        public float DayTextSize { get; set; }
    }

    public class WeekLabelSettings
    {
        public string TimeFormat { get; set; }
    }

    public class WeekViewSettings
    {
        public WeekLabelSettings WeekLabelSettings { get; set; }
        public double WorkStartHour { get; set; }
        public double WorkEndHour { get; set; }
    }

    public class RecurrenceProperties
    {
        public RecurrenceType RecurrenceType { get; set; }
        public RecurrenceRange RecurrenceRange { get; set; }
        public Java.Util.Calendar StartDate { get; set; }
        public Java.Util.Calendar EndDate { get; set; }
        public int RecurrenceCount { get; set; }
        public int DayOfMonth { get; set; }
        public int Interval { get; set; }
        public int Week { get; set; }
        public int Month { get; set; }
        /// <summary>1 = Sunday … 7 = Saturday.</summary>
        public int DayOfWeek { get; set; }
        public WeekDays WeekDays { get; set; }
    }

    public static class ScheduleHelper
    {
        private static readonly string[] dayCodes = { "SU", "MO", "TU", "WE", "TH", "FR", "SA" };

        /// <summary>The RFC 5545 rule of the properties, e.g. "FREQ=WEEKLY;INTERVAL=2;BYDAY=MO;COUNT=5".</summary>
        public static string RRuleGenerator(RecurrenceProperties properties, Java.Util.Calendar startTime, Java.Util.Calendar endTime)
        {
            var rule = new StringBuilder("FREQ=" + properties.RecurrenceType.ToString().ToUpperInvariant());
            rule.Append(";INTERVAL=").Append(Math.Max(1, properties.Interval));
            var days = Enumerable.Range(0, 7).Where(i => properties.WeekDays.HasFlag((WeekDays)(1 << i))).Select(i => dayCodes[i]).ToList();
            var day = properties.DayOfWeek is >= 1 and <= 7 ? dayCodes[properties.DayOfWeek - 1] : "SU";
            switch (properties.RecurrenceType)
            {
                case RecurrenceType.Daily when days.Count > 0:
                case RecurrenceType.Weekly when days.Count > 0:
                    rule.Append(";BYDAY=").Append(string.Join(",", days));
                    break;
                case RecurrenceType.Weekly:
                    rule.Append(";BYDAY=").Append(day);
                    break;
                case RecurrenceType.Monthly when properties.Week > 0:
                    rule.Append(";BYDAY=").Append(day).Append(";BYSETPOS=").Append(properties.Week);
                    break;
                case RecurrenceType.Monthly:
                    rule.Append(";BYMONTHDAY=").Append(properties.DayOfMonth);
                    break;
                case RecurrenceType.Yearly:
                    rule.Append(";BYMONTH=").Append(properties.Month).Append(";BYMONTHDAY=").Append(properties.DayOfMonth);
                    break;
            }
            if (properties.RecurrenceRange == RecurrenceRange.Count)
                rule.Append(";COUNT=").Append(properties.RecurrenceCount);
            else if (properties.RecurrenceRange == RecurrenceRange.EndDate && properties.EndDate != null)
                rule.Append(";UNTIL=").Append(DateTimeOffset.FromUnixTimeMilliseconds(properties.EndDate.Time.Time).LocalDateTime.ToString("yyyyMMdd"));
            return rule.ToString();
        }
    }
}
