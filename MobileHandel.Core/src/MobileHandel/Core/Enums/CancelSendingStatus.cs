/*
 * Three outcomes, numbered 0 to 2 in declaration order; Canceled is the default.
 */
namespace MobileHandel.Core.Enums
{
    public enum CancelSendingStatus
    {
        Canceled,
        AlreadySent,
        NotFound
    }
}
