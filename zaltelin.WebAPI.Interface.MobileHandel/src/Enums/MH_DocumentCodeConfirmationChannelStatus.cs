/*
 * Per-channel outcome of sending a code; NotRequested, value 0, is the default.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentCodeConfirmationChannelStatus
    {
        NotRequested = 0,
        Unavailable = 1,
        Sent = 2,
        Failed = 3
    }
}
