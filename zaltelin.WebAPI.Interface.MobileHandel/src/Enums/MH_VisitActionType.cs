/*
 * Whether a visit is in person (0) or by telephone (1).
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_VisitActionType
    {
        [Description("Wizyta fizyczna")]
        Real,
        [Description("Wizyta telefoniczna")]
        Telephone
    }
}
