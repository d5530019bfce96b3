/*
 * Says whether a price list stands alone, combines with catalogue and individual discounts, or
 * also with other price lists; 0 names no member.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_CombinePriceList
    {
        [EnumPolishName("Samodzielny")]
        Individual = 1,
        [EnumPolishName("Łączony z upustami kartotekowymi i indywidualnymi")]
        CombinedWithDiscounts = 2,
        [EnumPolishName("Łączony z upustami kartotekowymi i indywidualnymi oraz innymi cennikami")]
        CombinedWithDiscountsAndOtherPriceLists = 3
    }
}
