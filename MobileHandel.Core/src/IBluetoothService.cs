using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The device's Bluetooth adapter: whether it is on, and its paired devices.
    /// </summary>
    public interface IBluetoothService
    {
        bool IsEnabled { get; }
        List<BluetoothMobileDevice> BondedDevices { get; }
    }
}
