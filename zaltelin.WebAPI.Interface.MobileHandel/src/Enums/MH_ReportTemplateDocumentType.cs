/*
 * Holds the same four names as MH_PrintDocumentType, but Invoice and Recipt swap places. So
 * Invoice is 1 here and 2 there.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ReportTemplateDocumentType
    {
        [EnumPolishName("Zamówienie")]
        Order,
        [EnumPolishName("Faktura")]
        Invoice,
        [EnumPolishName("Paragon")]
        Recipt,
        [EnumPolishName("Płatność")]
        Payment,
    }
}
