/*
 * Defines the kinds of marketing action, of which only the first two carry Polish display names.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Default is 0 and Gratis is 1.
    /// </summary>
    public enum MH_MarketingActionType
    {
        [EnumPolishName("Podstawowa")]
        Default,
        [EnumPolishName("Gratis")]
        Gratis,
        /// <summary>
        /// Implicit values 2, 3 and 4 follow.
        /// </summary>
        Automatic,
        Handel,
        MarketingActionQuantityPriceGratis
    }
}
