using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Contractors;

namespace MobileHandel.Droid.Views.Contractors
{
    /// <summary>
    /// A contractor's details (missing from the first commit): a plain screen with his code, name,
    /// tax number, address and verification status.
    /// </summary>
    [Activity(Label = "ContractorDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContractorDetailsView : BaseView<ContractorDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.contractor_details_view);
        }
    }
}
