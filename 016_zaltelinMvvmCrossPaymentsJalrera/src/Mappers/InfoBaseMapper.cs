using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Enums;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    /// <summary>
    /// Turns the terminal result code into the app transaction status.
    /// </summary>
    public class InfoBaseMapper : IInfoBaseMapper
    {
        public enumTransactionStatus Map(PaymentResponseResultCode resultCode)
        {
            // A missing code counts as a failure.
            if (resultCode == null)
                return enumTransactionStatus.FAILED;

            if (resultCode == PaymentResponseResultCode.Success)
                return enumTransactionStatus.SUCCESS;

            if (resultCode == PaymentResponseResultCode.SuccessSignAuthorization)
                return enumTransactionStatus.SUCCESS_SIGN_AUTHORIZATION;

            if (resultCode == PaymentResponseResultCode.UserCancelled)
                return enumTransactionStatus.USER_CANCELLED;

            if (resultCode == PaymentResponseResultCode.Declined)
                return enumTransactionStatus.CARD_DECLINED;

            if (resultCode == PaymentResponseResultCode.HostDeclined)
                return enumTransactionStatus.HOST_DECLINED;

            if (resultCode == PaymentResponseResultCode.Timeout)
                return enumTransactionStatus.TIMEOUT;

            if (resultCode == PaymentResponseResultCode.WrongData)
                return enumTransactionStatus.WRONG_DATA;

            // Any code not listed above, including ones added later, maps to FAILED.
            return enumTransactionStatus.FAILED;
        }
    }
}
