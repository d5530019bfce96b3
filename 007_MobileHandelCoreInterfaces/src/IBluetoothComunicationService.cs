namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired fiscal printer: Initialize opens it to the device's MAC, Close releases it.
    /// </summary>
    public interface IBluetoothComunicationService
    {
        bool Initialize(string deviceMac);
        void Close();
        bool CheckConnectStatus();
    }
}
