/// <summary>
/// Receipt payment kinds used by ReceiptPaymentMethod; numbering skips 1, so the values are not
/// contiguous.
/// </summary>
public enum PaymentMethod
{
    Cash = 0,
    Card = 2,
    Cheque = 3,
    Bon = 4,
    Credit = 5,
    Another = 6,
    Voucher = 7,
    Transfer = 8,
    CashCheck = 9,
    CashVoucher = 10,
    Limit = 11,
    CardOrVoucher = 12,
    SubsidyOrVoucher = 13,
    Deposit = 14,
    ExternalPaymentService = 15
}
