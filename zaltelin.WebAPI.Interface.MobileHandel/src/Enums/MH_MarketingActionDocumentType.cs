/*
 * Document kinds for marketing actions; here Recipt is 1 and Invoice 2, the reverse of
 * MH_DocumentType.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_MarketingActionDocumentType
    {
        [EnumPolishName("Zamówienie")]
        Order,
        [EnumPolishName("Paragon")]
        Recipt,
        [EnumPolishName("Faktura")]
        Invoice
    }
}
