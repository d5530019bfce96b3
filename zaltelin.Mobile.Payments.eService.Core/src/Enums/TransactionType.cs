/*
 * Kinds of payment transaction, with None as the zero default.
 */
namespace zaltelin.Mobile.Payments.eService.Core.Enums;

public enum TransactionType
{
    None = 0,
    TRANS_TYPE_SALE = 1,
    TRANS_TYPE_VOID = 2,
    TRANS_TYPE_REFUND = 3,
    TRANS_TYPE_SETTLEMENT = 4
}
