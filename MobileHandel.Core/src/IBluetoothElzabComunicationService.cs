using zaltelin.Fiscalization.ElzabSTX.Interface;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Elzab printer: the channel the Posnet online driver sends on.
    /// </summary>
    public interface IBluetoothElzabComunicationService : IElzabSTXCommunicationService
    {
        bool Initialize(string deviceMac);
        void Close();
    }
}
