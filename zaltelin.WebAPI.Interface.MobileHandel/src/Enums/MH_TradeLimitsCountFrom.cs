/*
 * Whether limit periods are counted from the IssueDate (0) or the PaymentDate (1).
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TradeLimitsCountFrom
    {
        [EnumPolishName("Data wystawienia")]
        IssueDate,

        [EnumPolishName("Termin płatności")]
        PaymentDate,
    }
}
