using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Filters;

namespace MobileHandel.Droid.Views.Filters
{
    /// <summary>The product list's filter: parts of the code and name to look for, applied or cleared.</summary>
    [Activity(Label = "ProductFilter", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductFilterView : BaseView<ProductFilterViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.product_filter);
        }
    }
}
