/*
 * Outcome of an amount check; None is the default zero value.
 */
namespace zaltelin.Payments.Jalrera.Core.Enums;

public enum enumAmountStatus
{
    None,
    Correct,
    TooMuch,
    TooLow
}
