/*
 * Turns a returned payment callback intent into a PaymentResultInfo and hands it to a
 * caller-supplied delegate. OnResume accepts only intents whose data URI matches the configured
 * callback scheme and host and carries a foreign-tx-id. Only then does extractResultInfo read the
 * remaining query parameters.
 */
using System;
using Android.Content;
using zaltelin.MvvmCross.Payments.SumUp.Droid.Interfaces;
using zaltelin.Payments.SumUp.Core.Interfaces;
using zaltelin.Payments.SumUp.Core.Models;

namespace zaltelin.MvvmCross.Payments.SumUp.Droid.Services
{
    public class SumUpReceivePaymentService : ISumUpReceivePaymentService
    {
        private readonly IPaymentSettings _paymentSettings;
        public SumUpReceivePaymentService(IPaymentSettings paymentSettings)
        {
            _paymentSettings = paymentSettings;
        }

        public void OnResume(Intent intent, OnPaymentResult action)
        {
            // Without a data URI the intent is not a callback, so the delegate is never invoked.
            if (intent.Data == null)
            {
                return;
            }
            string calledUri = $"{intent.Data.Scheme}://{intent.Data.Host}";
            if (!_paymentSettings.CallBackUri.Equals(calledUri, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            string foreignTxId = intent.Data.GetQueryParameter("foreign-tx-id");
            if(string.IsNullOrEmpty(foreignTxId))
            {
                return;
            }
            // A foreign-tx-id that is not a GUID makes Guid.Parse throw FormatException, which
            // propagates to the caller.
            Guid pairingGuid = Guid.Parse(foreignTxId);
            var info = this.extractResultInfo(intent.Data);
            action.Invoke(pairingGuid, info);
        }

        private PaymentResultInfo extractResultInfo(Android.Net.Uri data)
        {
            var info = new PaymentResultInfo();
            // A missing or differently worded smp-status yields false, so only an explicit success
            // counts.
            info.Success = "success".Equals(data.GetQueryParameter("smp-status"), StringComparison.InvariantCultureIgnoreCase);
            // Defaults to false when smp-receipt-sent is absent.
            info.SendReceipt = data.GetBooleanQueryParameter("smp-receipt-sent", false);
            info.Message = data.GetQueryParameter("smp-message");
            info.TransactionCode = data.GetQueryParameter("smp-tx-code");
            string failureCause = data.GetQueryParameter("smp-failure-cause");
            // A missing or unrecognised cause matches no case and leaves FailureCause at its
            // default.
            switch(failureCause)
            {
                case "transaction-failed":
                    info.FailureCause = enumTransactionFailureCause.TransactionFailed;
                    break;
                case "geolocation-required":
                    info.FailureCause = enumTransactionFailureCause.GeolocationRequired;
                    break;
                case "invalid-param":
                    info.FailureCause = enumTransactionFailureCause.InvalidParameters;
                    break;
                case "invalid-token":
                    info.FailureCause = enumTransactionFailureCause.InvalidToken;
                    break;
            }

            return info;
        }        
    }
}
