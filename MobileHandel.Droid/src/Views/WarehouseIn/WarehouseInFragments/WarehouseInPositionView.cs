/*
 * MvvmCross fragment shown as a second tab inside the warehouse-in host activity. It shares the
 * host's tab layout and view pager with the header fragment and has its own tab title. It is
 * marked as cacheable, and its view is inflated with bindings to its own view model.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using MobileHandel.Core.ViewModels.WarehouseIn;
using MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments;

namespace MobileHandel.Droid.Views.WarehouseIn.WarehouseInFragments
{
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.warehouseInCreate_tabLayoutSteps,
                              ViewPagerResourceId = Resource.Id.warehousePickingUpValidate_viewPager,
                              Title = "Pozycje", ActivityHostViewModelType = typeof(WarehouseInCreateViewModel),
                              IsCacheableFragment = true)]
    public class WarehouseInPositionView : MvxFragment<WarehouseInPositionViewModel>
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Binding inflation links the layout's bindings to this fragment's view model.
            // attachToRoot is false because the view pager adds the returned view itself, and the
            // view created by the base call is not used.
            return this.BindingInflate(Resource.Layout.WarehouseInPositionView, container, false);
        }
    }
}
