/*
 * Lifecycle states of a confirmation code, numbered 0 to 6, with None as the default.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentCodeConfirmationStatus
    {
        None = 0,
        Pending = 1,
        Sent = 2,
        Confirmed = 3,
        Invalidated = 4,
        Failed = 5,
        Expired = 6
    }
}
