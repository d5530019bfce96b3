namespace MobileHandel.Core.Enums
{
    /// <summary>The printer documents go to: a Bluetooth ESC/POS printer, or the Lantevan terminal's own.</summary>
    public enum PrinterType
    {
        Bluetooth,
        Lantevan
    }
}
