using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Invoices;

namespace MobileHandel.Droid.Views.Invoices
{
    /// <summary>
    /// A stored invoice's details (missing from the first commit): number, customer, gross value
    /// and positions, bound to the view model in its layout.
    /// </summary>
    [Activity(Label = "InvoicesDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class InvoicesDetailsView : BaseView<InvoicesDetailsViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_invoice_details);
        }
    }
}
