namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Novitus printer: Initialize opens it to the device's MAC, Close releases it.
    /// </summary>
    public interface IBluetoothNovitusComunicationService
    {
        bool Initialize(string deviceMac);
        void Close();
        bool CheckConnectStatus();
    }
}
