using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Filters;

namespace MobileHandel.Droid.Views.Filters
{
    /// <summary>
    /// The document lists' filter screen (missing from the first commit): the dates from and to and
    /// the contractor's name, with apply and clear, bound to the view model in its layout.
    /// </summary>
    [Activity(Label = "DocumentFilterView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DocumentFilterView : BaseView<DocumentFilterViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_document_filter);
        }
    }
}
