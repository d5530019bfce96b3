namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// One Bluetooth scanner shared by callers that each connect and disconnect under their own tag.
    /// </summary>
    public interface IBluetoothConnectionManager
    {
        event EventHandler ConnectStart;
        event EventHandler ConnectSuccess;
        event EventHandler Disconnected;
        event EventHandler<string> ConnectFailure;
        event EventHandler<string> ScanSuccess;
        event EventHandler<string> ScanFailure;

        bool IsAnyConnected { get; }

        Task<(bool isSuccess, string message)> Connect(string macAddress, string tag = null, bool askForPermission = true);
        void Disconnect(string tag = null);
        bool IsConnected(string tag);
    }
}
