/*
 * MvvmCross fragment shown as a tab inside the warehouse-in host activity. The presentation
 * attribute ties it to the host's tab layout and view pager and gives its tab title. It is marked
 * as cacheable, so the presenter may reuse the fragment. Its view is inflated with bindings to its
 * own view model.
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
                              Title = "Nagłówek", ActivityHostViewModelType = typeof(WarehouseInCreateViewModel),
                              IsCacheableFragment = true)]
    public class WarehouseInHeaderView : MvxFragment<WarehouseInHeaderViewModel>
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
            return this.BindingInflate(Resource.Layout.WarehouseInHeaderView, container, false);
        }
    }
}
