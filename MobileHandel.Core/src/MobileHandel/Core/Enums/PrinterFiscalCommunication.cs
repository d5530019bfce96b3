namespace MobileHandel.Core.Enums
{
    /// <summary>The protocol of the fiscal printer at PrinterFiscalAddress.</summary>
    public enum PrinterFiscalCommunication
    {
        PosnetThermal,
        PosnetOnline,
        NovitusOnline
    }
}
