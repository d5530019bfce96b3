namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired fiscal printer.
    /// </summary>
    public interface IBluetoothComunicationService
    {
    }
}
