/*
 * Exception whose Polish message places the given MAC text inside a not-valid notice.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Exceptions
{
    public class IncorrectDeviceMacException : Exception
    {
        public IncorrectDeviceMacException(string mac) : base("Adres mac: " + mac + " jest niepoprawny.")
        {

        }
    }
}
