/*
 * Three things a sale plan can be set up by, numbered 0 to 2 in order.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SalePlanType
    {
        [Description("Handlowcy")]
        Merchants,
        [Description("Towary")]
        Products,
        [Description("Kategorie")]
        Category
    }
}
