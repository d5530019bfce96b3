using MobileHandel.Core.Models;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>
    /// Receives what BluetoothBroadcastReceiver hears from the adapter.
    /// </summary>
    public interface IOnBluetoothDeviceFound
    {
        void OnBluetoothDeviceFound(BluetoothMobileDevice device);
        void OnDiscoveryStarted();
        void OnDiscoveryFinished();
        void OnChangeBound(BluetoothMobileDevice device);
        void OnStateChanged(BluetoothState state);
    }
}
