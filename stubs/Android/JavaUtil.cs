// Stand-in for the Android platform: java.lang.Long with its value, java.util.Date as a point in
// time (milliseconds since 1970, UTC) and java.util.GregorianCalendar reading its fields in the
// phone's time zone.
using Android.Runtime;

namespace Java.Lang
{
	public sealed partial class Long : IConvertible
	{
		readonly long value;

		public Long (long value) { this.value = value; }

		public override string ToString () => value.ToString ();

		TypeCode IConvertible.GetTypeCode () => TypeCode.Int64;
		bool IConvertible.ToBoolean (IFormatProvider provider) => Convert.ToBoolean (value);
		byte IConvertible.ToByte (IFormatProvider provider) => Convert.ToByte (value);
		char IConvertible.ToChar (IFormatProvider provider) => Convert.ToChar (value);
		DateTime IConvertible.ToDateTime (IFormatProvider provider) => Convert.ToDateTime (value);
		decimal IConvertible.ToDecimal (IFormatProvider provider) => value;
		double IConvertible.ToDouble (IFormatProvider provider) => value;
		short IConvertible.ToInt16 (IFormatProvider provider) => Convert.ToInt16 (value);
		int IConvertible.ToInt32 (IFormatProvider provider) => Convert.ToInt32 (value);
		long IConvertible.ToInt64 (IFormatProvider provider) => value;
		sbyte IConvertible.ToSByte (IFormatProvider provider) => Convert.ToSByte (value);
		float IConvertible.ToSingle (IFormatProvider provider) => value;
		string IConvertible.ToString (IFormatProvider provider) => value.ToString (provider);
		object IConvertible.ToType (Type conversionType, IFormatProvider provider) => Convert.ChangeType (value, conversionType, provider);
		ushort IConvertible.ToUInt16 (IFormatProvider provider) => Convert.ToUInt16 (value);
		uint IConvertible.ToUInt32 (IFormatProvider provider) => Convert.ToUInt32 (value);
		ulong IConvertible.ToUInt64 (IFormatProvider provider) => Convert.ToUInt64 (value);
	}
}

namespace Java.Util
{
	public partial class Date
	{
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }

		public Date (long milliseconds) { Time = milliseconds; }

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; set; }
	}

	/// <summary>
	/// This stub defines only six fields, while Java's Calendar has more, such as DAY_OF_WEEK; Get
	/// throws for any field it lacks.
	/// </summary>
	public enum CalendarField { Year = 1, Month = 2, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13 }

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract partial class Calendar : Java.Lang.Object
	{
		/// <summary>
		/// Java's Calendar keeps milliseconds with a time zone that can be changed, but this stub
		/// keeps only a local DateTime in the machine's zone.
		/// </summary>
		DateTime local;

		/// <summary>The calendar's moment; its fields read it in the local time zone.</summary>
		public Date Time
		{
			get => new Date (new DateTimeOffset (local).ToUnixTimeMilliseconds ());
			set => local = DateTimeOffset.FromUnixTimeMilliseconds (value.Time).LocalDateTime;
		}

		/// <summary>The field's value; Month counts from 0 (January) as in Java.</summary>
		public int Get (CalendarField field) => field switch {
			CalendarField.Year => local.Year,
			CalendarField.Month => local.Month - 1,
			CalendarField.DayOfMonth => local.Day,
			CalendarField.HourOfDay => local.Hour,
			CalendarField.Minute => local.Minute,
			CalendarField.Second => local.Second,
			_ => throw new Java.Lang.IllegalArgumentException (),
		};
	}

	[Register ("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar () { Time = new Date (); }
	}
}
