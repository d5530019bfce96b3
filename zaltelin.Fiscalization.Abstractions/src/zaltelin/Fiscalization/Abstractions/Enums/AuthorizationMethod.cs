/*
 * Card authorization method, stored as single-character codes in TerminalPaymentDetails.
 */
namespace zaltelin.Fiscalization.Abstractions.Enums
{
    public enum AuthorizationMethod
    {
        Unknown = '1',
        NoAuthorization = '?',
        PIN = 'A',
        Signature = '@',
        PINAndSignature = 'B'
    }
}
