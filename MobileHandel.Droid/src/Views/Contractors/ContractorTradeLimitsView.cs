/*
 * Portrait-only activity tied to ContractorTradeLimitsViewModel through BaseView; its own code
 * only inflates the limits_view layout once the base OnCreate has run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Contractors;
using MobileHandel.Droid;

namespace MobileHandel.Droid.Views.Contractors
{
    [Activity(Label = "ContractorTradeLimitsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContractorTradeLimitsView : BaseView<ContractorTradeLimitsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.limits_view);
        }
    }
}
