/*
 * Lists the ways a receipt can be delivered, with None as the zero default.
 */
namespace zaltelin.Mobile.Payments.eService.Core.Enums;

public enum PreferableReceiptMethods
{
    None = 0,
    EMAIL = 1,
    PHONE = 2,
    QR = 3,
    PRINT = 4
}
