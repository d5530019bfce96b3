namespace MobileHandel.Core.Enums
{
    public enum PrinterType
    {

    }
}
