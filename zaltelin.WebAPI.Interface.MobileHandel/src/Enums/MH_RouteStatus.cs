/*
 * Four route approval states, numbered 0 to 3 in order, each with a Polish name.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_RouteStatus
    {
        [EnumPolishName("Nierozpatrzony")]
        NotConsidered,
        [EnumPolishName("Zaakceptowany")]
        Accepted,
        [EnumPolishName("Odrzucony")]
        Rejected,
        [EnumPolishName("Oczekuje na akceptację")]
        AwaitingApproval
    }
}
