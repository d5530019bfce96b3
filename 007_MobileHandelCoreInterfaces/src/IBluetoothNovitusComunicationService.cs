namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The Bluetooth link to a paired Novitus printer.
    /// </summary>
    public interface IBluetoothNovitusComunicationService
    {
    }
}
