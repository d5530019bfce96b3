/*
 * Translates a PayApp result code into the core transaction status enum.
 */
using zaltelin.Payments.Jalrera.Core.Enums;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces
{
    public interface IInfoBaseMapper
    {
        enumTransactionStatus Map(PaymentResponseResultCode resultCode);
    }
}
