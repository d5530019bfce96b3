/*
 * A price list either gives discounts (0) or sets prices (1).
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TypeOfPriceList
    {
        [EnumPolishName("Rabatowy")]
        Discount,

        [EnumPolishName("Cenowy")]
        Price
    }
}
