namespace MobileHandel.Core.Enums
{
    /// <summary>The kinds of document that are printed or downloaded.</summary>
    public enum DocumentTypeDownload
    {
        Order,
        Recipt,
        Invoice,
        Payment
    }
}
