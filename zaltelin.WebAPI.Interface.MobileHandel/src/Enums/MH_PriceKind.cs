/*
 * Whether a price is gross or net; Undefined (0) is the default, so an unset price reads as
 * undefined.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceKind
    {
        [EnumPolishName("Niezdefiniowany")]
        Undefined,
        [EnumPolishName("Brutto")]
        Gross,
        [EnumPolishName("Netto")]
        Net
    }
}
