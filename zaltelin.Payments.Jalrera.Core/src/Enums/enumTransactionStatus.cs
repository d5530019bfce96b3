/*
 * Result codes carried by InfoBase.Status; Unknown is the default zero value.
 */
namespace zaltelin.Payments.Jalrera.Core.Enums;
public enum enumTransactionStatus
{
    Unknown,
    Declined,
    HostDeclined,
    Success,
    SuccessSignAuthorization,
    Timeout,
    UserCancelled,
    WrongData
}
