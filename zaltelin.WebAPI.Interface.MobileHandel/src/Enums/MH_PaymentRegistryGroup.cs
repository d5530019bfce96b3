/*
 * Payment registry groups; Cash, Bank and Other match MH_PaymentRegistryType's values 0 to 2, and
 * Card adds 3.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PaymentRegistryGroup
    {
        [Description("Gotówkowy")]
        Cash,
        [Description("Bankowy")]
        Bank,
        [Description("Inny")]
        Other,
        [Description("Karta")]
        Card
    }
}
