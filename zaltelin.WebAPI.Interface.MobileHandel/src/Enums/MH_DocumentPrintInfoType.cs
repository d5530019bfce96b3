/*
 * How a document is printed or delivered: unknown (0, the default), on a mobile printer, or as a
 * PDF download.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentPrintInfoType
    {
        [Description("Nie określono")]
        Unknown,
        [Description("Drukarka mobilna")]
        MobilePrinter,
        [Description("Pdf")]
        PdfDownload
    }
}
