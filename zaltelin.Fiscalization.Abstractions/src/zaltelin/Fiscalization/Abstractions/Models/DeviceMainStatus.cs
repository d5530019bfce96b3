/*
 * Snapshot returned by GetMainStatus: device state, charger, command queue, paper level and which
 * party holds the communication interface.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class DeviceMainStatus
    {
        public DeviceStatus DeviceStatus { get; set; }
        public bool ChargerConnected { get; set; }
        public bool CommandQueueEmpty { get; set; }
        public bool PaperRunningOut { get; set; }
        public CommunicationInterfaceStatus CommunicationInterfaceStatus { get; set; }
    }
}
