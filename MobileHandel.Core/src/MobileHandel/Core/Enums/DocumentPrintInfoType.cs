namespace MobileHandel.Core.Enums
{
    /// <summary>Where a document was printed: on the mobile printer or downloaded as a PDF.</summary>
    public enum DocumentPrintInfoType
    {
        Unknown,
        MobilePrinter,
        PdfDownload
    }
}
