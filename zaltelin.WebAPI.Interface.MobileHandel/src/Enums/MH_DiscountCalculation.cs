/*
 * Whether a discount applies to the price (1) or the value (2); 0 names no member.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DiscountCalculation
    {
        [Description("Od ceny")]
        FromPrice = 1,
        [Description("Od wartości")]
        FromValue = 2,
    }
}
