/*
 * Reason a payment transaction failed, numbered 0 to 10; None (0) means no failure is recorded.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PaymentTransactionFailureCause
    {
        None,
        TransactionFailed,
        GeolocationRequired,
        InvalidParameters,
        InvalidToken,
        UserCancelled,
        Declined,
        HostDeclined,
        Timeout,
        Unknown,
        WrongData
    }
}
