/*
 * Declares the contract for reading a payment callback intent, and the delegate that receives the
 * transaction's GUID and result.
 */
using System;
using Android.Content;
using zaltelin.Payments.SumUp.Core.Models;

namespace zaltelin.MvvmCross.Payments.SumUp.Droid.Interfaces
{
    public interface ISumUpReceivePaymentService
    {
        void OnResume(Intent intent, OnPaymentResult action);
    }

    public delegate void OnPaymentResult(Guid paymentGuid, PaymentResultInfo info);
}
