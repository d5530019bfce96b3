/*
 * Converts PayApp timestamps, given as a Java Date or a string, into DateTime.
 */
namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces
{
    public interface IDateTimeMapper
    {
        DateTime Map(Java.Util.Date date);
        DateTime Map(string date);
    }
}
