namespace MobileHandel.Core.Enums
{
    /// <summary>The printer that documents are printed on: ESC/POS over Bluetooth, or the Lantevan terminal's own printer.</summary>
    public enum PrinterType
    {
        Bluetooth,
        Lantevan
    }
}
