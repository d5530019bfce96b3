/*
 * Default price source: current prices (0), last prices, or the contractor's own prices.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceListDefaultType
    {
        [Description("Aktualny")]
        Current,
        [Description("Ostatnie ceny")]
        LastPrices,
        [Description("Kontrahenta")]
        Contractor
    }
}
