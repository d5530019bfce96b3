/*
 * Rounding steps for prices, whose values are not in step order. Step 0.01 is 0 and the default,
 * coarser steps rise to 4 at 100.00, and the finer steps 0.001 and 0.0001 take 5 and 6.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceRounding
    {
        [EnumPolishName("Do 0.0001")]
        _0_0001 = 6,
        [EnumPolishName("Do 0.001")]
        _0_001 = 5,
        [EnumPolishName("Do 0.01")]
        _0_01 = 0,
        [EnumPolishName("Do 0.10")]
        _0_10 = 1,
        [EnumPolishName("Do 1.00")]
        _1_00 = 2,
        [EnumPolishName("Do 10.00")]
        _10_00 = 3,
        [EnumPolishName("Do 100.00")]
        _100_00 = 4
    }
}
