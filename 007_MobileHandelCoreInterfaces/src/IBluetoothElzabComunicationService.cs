namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Elzab printer.
    /// </summary>
    public interface IBluetoothElzabComunicationService
    {
    }
}
