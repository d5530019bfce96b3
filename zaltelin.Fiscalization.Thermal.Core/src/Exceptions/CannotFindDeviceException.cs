/*
 * Exception whose Polish message reports that no device was found for the given MAC text.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Exceptions
{
    public class CannotFindDeviceException : Exception
    {
        public CannotFindDeviceException(string mac) : base("Nie odnaleziono urządzenia o adresie mac: " + mac)
        {

        }
    }
}
