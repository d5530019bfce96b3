namespace MobileHandel.Core.Enums
{
    public enum PrinterFiscalCommunication
    {

    }
}
