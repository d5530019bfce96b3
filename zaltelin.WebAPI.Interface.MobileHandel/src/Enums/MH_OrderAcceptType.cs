/*
 * Why an order needs approval: a price below the minimum, or a quantity below warehouse stock.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_OrderAcceptType
    {
        [Description("Cena poniżej minimalnej")]
        PriceBelowMinimum,
        [Description("Poniżej stanu magazynowego")]
        BelowQuantities
    }
}
