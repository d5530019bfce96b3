/*
 * Declares a contract for opening a link to a device by MAC address, exchanging string commands
 * and replies, and closing it.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Interfaces
{
    public interface ICommunictionService
    {
        void OpenComunication(string deviceMac);

        void Connect();

        void Close();
        void SendCommand(string command);
        string ReadData();
    }
}
