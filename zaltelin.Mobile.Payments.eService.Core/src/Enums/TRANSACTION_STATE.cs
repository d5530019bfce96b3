/*
 * States a transaction passes through, from creation to completion, cancellation or error.
 */
namespace zaltelin.Mobile.Payments.eService.Core.Enums;

public enum TRANSACTION_STATE
{
    CREATED = 1,
    STARTED = 2,
    INIT_ERROR = 3,
    IN_PROGRESS = 5,
    COMPLETED = 6,
    CANCELLED = 7,
    ERROR = 8,
}
