/*
 * Kinds of price lists with Polish labels, numbered 0 to 4: trade, 100, base, prices from recent
 * invoices, and minimum; Handel (0) is the default.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceListType
    {
        [EnumPolishName("Cennik handlowy")]
        Handel,
        [EnumPolishName("Cennik100")]
        PriceList100,
        [EnumPolishName("Cennik bazowy")]
        PriceListBase,
        [EnumPolishName("Cennik z cenami z ostatnich faktur")]
        LastPrices,
        [EnumPolishName("CennikMin")]
        PriceListMin
    }
}
