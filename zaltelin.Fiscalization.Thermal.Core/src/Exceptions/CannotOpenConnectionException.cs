/*
 * Exception whose Polish message reports a failed connection and ends with the given device text.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Exceptions
{
    public class CannotOpenConnectionException : Exception
    {
        public CannotOpenConnectionException(string mac) : base("Nie udało sie połączyć z urządzeniem: " + mac)
        {

        }
    }
}
