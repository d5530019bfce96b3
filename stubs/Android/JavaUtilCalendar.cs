// Stand-in for the Android platform: java.util.Locale and the setters of java.util.Calendar that
// the week plan uses (Calendar.Instance, Set with month counted from 0).
using Android.Runtime;

namespace Java.Util
{
	public abstract partial class Calendar
	{
		/// <summary>A new calendar set to now.</summary>
		public static Calendar Instance => new GregorianCalendar ();

		public void Set (int year, int month, int date) => Set (year, month, date, 0, 0);

		/// <summary>Sets the local date and time; month counts from 0 and overflows into the year as in Java.</summary>
		public void Set (int year, int month, int date, int hourOfDay, int minute)
			=> Time = new Date (new DateTimeOffset (new DateTime (year, 1, 1).AddMonths (month).AddDays (date - 1).AddHours (hourOfDay).AddMinutes (minute)).ToUnixTimeMilliseconds ());
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		public Locale (string language) { Language = language; }

		public string Language { get; }

		public override string ToString () => Language;
	}
}
