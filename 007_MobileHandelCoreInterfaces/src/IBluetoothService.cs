using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The device's Bluetooth adapter: paired devices, discovery and pairing, with the adapter's
    /// broadcasts passed on as events.
    /// </summary>
    public interface IBluetoothService
    {
        event EventHandler<BluetoothMobileDevice> FoundDevice;
        event EventHandler DiscoveryStarted;
        event EventHandler DiscoveryFinished;
        event EventHandler<BluetoothMobileDevice> BoundChanged;
        event EventHandler<BluetoothState> StateChanged;

        bool IsDiscovering { get; }
        bool IsEnabled { get; }
        List<BluetoothMobileDevice> BondedDevices { get; }

        void Initialize();
        bool CreateBond(BluetoothMobileDevice device);
        (bool isSuccess, string message) CanScan();
        bool StartScanning();
        bool CancelScanning();
        void RequestBluetoothEnable();
    }
}
