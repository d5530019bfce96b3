/*
 * Card terminal integration to use; None (0) means no terminal, and the integrations are numbered
 * 1 to 3.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PaymentTerminal
    {
        [Description("Brak")]
        None,
        [Description("SumUp")]
        SumUp,
        [Description("Jalrera")]
        Jalrera,
        [Description("eServiceTOM")]
        eServiceTOM
    }
}
