namespace MobileHandel.Core.Enums
{
    public enum DocumentPrintInfoType
    {

    }
}
