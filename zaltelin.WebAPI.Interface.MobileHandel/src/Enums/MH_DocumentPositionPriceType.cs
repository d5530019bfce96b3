/*
 * Whether a line's price was set individually or taken from the price list; Individual is 0 and
 * the default.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentPositionPriceType
    {
        [Description("Indywidualna")]
        Individual,
        [Description("Cennikowa")]
        PriceList
    }
}
