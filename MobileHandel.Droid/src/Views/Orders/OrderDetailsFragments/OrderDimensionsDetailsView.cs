/*
 * Supplies one cacheable tab fragment for the order details screen. MvvmCross places it in the
 * paramsTabLayout tab strip and containerTabLayout pager of the activity hosting
 * OrderDetailsViewModel, and its layout is inflated with bindings against
 * OrderDimensionsDetailsViewModel.
 */
using Android.OS;
using Android.Views;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.Orders.OrderDetailsFragments;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace MobileHandel.Droid.Views.Orders.OrderDetailsFragments
{
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.paramsTabLayout, ViewPagerResourceId = Resource.Id.containerTabLayout, Title = "Pola własne", ActivityHostViewModelType = typeof(OrderDetailsViewModel), IsCacheableFragment = true)]
    public class OrderDimensionsDetailsView : MvxFragment<OrderDimensionsDetailsViewModel>
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is discarded; only the bound layout inflated below becomes the
            // fragment's view.
            base.OnCreateView(inflater, container, savedInstanceState);

            // attachToRoot is false because the host attaches the returned view to container
            // itself, so attaching here would add it twice.
            var ignored = this.BindingInflate(Resource.Layout.OrderDimensionsDetailsFragment, container, false);
            return ignored;
        }
    }

}
