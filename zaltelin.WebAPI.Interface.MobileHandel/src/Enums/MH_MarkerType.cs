/*
 * Whether a marker applies to orders (0) or to sales (1).
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_MarkerType
    {
        [Description("Zamówienie")]
        Order,
        [Description("Sprzedaż")]
        Sale
    }
}
