/*
 * Exception with a fixed Polish message saying Bluetooth is turned off.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Exceptions
{
    public class BluetoothOfflineException : Exception
    {
        public BluetoothOfflineException()
            : base("Moduł Bluetooth jest wyłączony.")
        {

        }
    }
}
