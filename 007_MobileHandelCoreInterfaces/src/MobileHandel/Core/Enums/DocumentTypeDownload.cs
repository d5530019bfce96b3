namespace MobileHandel.Core.Enums
{
    public enum DocumentTypeDownload
    {

    }
}
