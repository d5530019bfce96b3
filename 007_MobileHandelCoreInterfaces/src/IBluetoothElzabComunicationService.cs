namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Elzab printer: Initialize opens it to the device's MAC, Close releases it.
    /// </summary>
    public interface IBluetoothElzabComunicationService
    {
        bool Initialize(string deviceMac);
        void Close();
        bool CheckConnectStatus();
    }
}
