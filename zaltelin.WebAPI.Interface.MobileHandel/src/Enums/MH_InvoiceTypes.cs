/*
 * Sales document kinds, each with a Polish label: Invoice 0, Receipt 1, Gratis 2.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_InvoiceTypes
    {
        [EnumPolishName("Faktura")]
        Invoice,
        [EnumPolishName("Paragon")]
        Receipt,
        [EnumPolishName("Gratis")]
        Gratis,
    }
}
