using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Filters;

namespace MobileHandel.Droid.Views.Filters
{
    /// <summary>
    /// The contractor selector's filter screen (missing from the first commit): only contractors
    /// with unpaid or overdue invoices, or not yet sent, with apply and clear.
    /// </summary>
    [Activity(Label = "ContractorFilterView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContractorFilterView : BaseView<ContractorFilterViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_contractor_filter);
        }
    }
}
