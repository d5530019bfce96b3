/*
 * Four printable document kinds, numbered 0 to 3 in order, each with a Polish name.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PrintDocumentType
    {
        [EnumPolishName("Zamówienie")]
        Order,
        [EnumPolishName("Paragon")]
        Recipt,
        [EnumPolishName("Faktura")]
        Invoice,
        [EnumPolishName("Płatność")]
        Payment
    }
}
