/*
 * Code verification states, numbered 0 to 2 in order. NotRequired is the default value 0.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum enumCodeVerificationStatus
    {
        [Description("Nie wymaga weryfikacji")]
        NotRequired,
        [Description("Nie zweryfikowano kodem")]
        NotVerified,
        [Description("Zweryfikowano kodem")]
        Verified
    }
}
