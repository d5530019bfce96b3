/*
 * Terminal transaction outcome stored in TerminalPaymentDetails; zero is the accepted case.
 */
namespace zaltelin.Fiscalization.Abstractions.Enums
{
    public enum TransactionResult
    {
        TransactionAccepted = 0,
        TransactionRefused = 1,
        NoConnection = 2,
        TransactionInterruptedByTheUser = 7,
        CardIsBlacklisted = 9,
    }
}
