namespace MobileHandel.Core.Models
{
    /// <summary>
    /// A Bluetooth device as the app lists it: its name and MAC address.
    /// </summary>
    public class BluetoothMobileDevice
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }
}
