/*
 * Document kinds with Polish labels, numbered 0 to 4; Order, Invoice and Recipt share values 0 to
 * 2 with MH_DocumentTypeForVerification.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentType
    {
        [EnumPolishName("Zamówienie")]
        Order,
        [EnumPolishName("Faktura")]
        Invoice,
        [EnumPolishName("Paragon")]
        Recipt,
        [EnumPolishName("Oferta")]
        Offer,
        [EnumPolishName("Wydanie magazynowe")]
        WarehouseOut
    }
}
