/*
 * Callbacks for a Bluetooth scanner: connect start, success or failure with a message,
 * disconnection, and scan success with text or scan failure.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IOnBluetoothScan
    {
        void OnConnectStart();

        void OnConnectSuccess();

        void OnDisconnected();

        void OnConnectFailure(string message);

        void OnScanSuccess(string scannedText);

        void OnScanFailure(string message);
    }
}
