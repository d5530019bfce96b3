/*
 * Translates a PayApp result code into the core enumTransactionStatus by comparing it against each
 * known code in turn and returning the first match.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Enums;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class InfoBaseMapper : IInfoBaseMapper
    {
        public enumTransactionStatus Map(PaymentResponseResultCode resultCode)
        {
            // A response without a result code is reported as Unknown, the same as an unrecognised
            // one.
            if (resultCode == null)
                return enumTransactionStatus.Unknown;

            // Recognised codes map one-to-one onto statuses of the same name, and each check
            // returns at once.
            if (resultCode == PaymentResponseResultCode.Success)
                return enumTransactionStatus.Success;

            if (resultCode == PaymentResponseResultCode.SuccessSignAuthorization)
                return enumTransactionStatus.SuccessSignAuthorization;

            if (resultCode == PaymentResponseResultCode.UserCancelled)
                return enumTransactionStatus.UserCancelled;

            if (resultCode == PaymentResponseResultCode.Declined)
                return enumTransactionStatus.Declined;

            if (resultCode == PaymentResponseResultCode.HostDeclined)
                return enumTransactionStatus.HostDeclined;

            if (resultCode == PaymentResponseResultCode.Timeout)
                return enumTransactionStatus.Timeout;

            if (resultCode == PaymentResponseResultCode.WrongData)
                return enumTransactionStatus.WrongData;

            // Any code not listed above, including ones added later, maps to Unknown.
            return enumTransactionStatus.Unknown;
        }
    }
}
