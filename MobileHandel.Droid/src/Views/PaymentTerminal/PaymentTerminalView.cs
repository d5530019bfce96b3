/*
 * Android activity opened by a browsable deep link with the scheme and host declared on the class.
 * It resolves the receive-payment service from the MvvmCross container when it is constructed. On
 * every resume, it passes the activity's current Intent and the view model's payment result to
 * that service.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using MobileHandel.Core.ViewModels.PaymentTerminal;
using MvvmCross;
using zaltelin.MvvmCross.Payments.SumUp.Droid.Interfaces;

namespace MobileHandel.Droid.Views.PaymentTerminal
{
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault }, DataScheme = "symfoniamh", DataHost = "paymentsuccess", AutoVerify = true)]
    [Activity(Label = "PaymentTerminalView", Exported = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentTerminalView : BaseView<PaymentTerminalViewModel>
    {
        private readonly ISumUpReceivePaymentService _sumUpPaymentService;

        public PaymentTerminalView()
        {
            // Resolved in the constructor, so the service must be registered in the container
            // before Android creates this activity.
            _sumUpPaymentService = Mvx.IoCProvider.Resolve<ISumUpReceivePaymentService>();
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.paymentTerminalView);
        }

        protected override void OnResume()
        {
            base.OnResume();

            _sumUpPaymentService.OnResume(Intent,ViewModel.PaymentResult);
        }
    }

}
