using zaltelin.Fiscalization.NovitusOnline.Interface;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Novitus printer: the channel the Novitus online driver sends on.
    /// </summary>
    public interface IBluetoothNovitusComunicationService : INovitusCommunicationsService
    {
        bool Initialize(string deviceMac);
        void Close();
    }
}
