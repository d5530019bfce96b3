/*
 * Shows the receipt payment screen over ReciptPaymentViewModel. The activity is portrait-only and
 * pans the window, rather than resizing it, when the soft keyboard opens.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MobileHandel.Core.ViewModels.Receipts;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ReciptPayment", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptPaymentView : BaseView<ReciptPaymentViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptpaymentview);
        }
    }
}
