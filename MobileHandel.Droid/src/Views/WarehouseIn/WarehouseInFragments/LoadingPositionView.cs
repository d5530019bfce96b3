/*
 * Positions tab of the loading document, shown in the same tab layout and view pager as the
 * header. It binds the shared warehouse-in positions layout, the same one the unloading positions
 * tab uses, to LoadingPositionViewModel.
 */
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments;
using MobileHandel.Droid.Views.Adapters;
using MvvmCross.Base;
using MvvmCross.Binding;
using MvvmCross.Binding.Binders;
using MobileHandel.Droid.Selectors;
using MobileHandel.Core.ViewModels.WarehouseIn;


namespace MobileHandel.Droid.Views.WarehouseIn.WarehouseInFragments;

[MvxTabLayoutPresentation(
    TabLayoutResourceId = Resource.Id.tabLayout,
    ViewPagerResourceId = Resource.Id.viewpager,
    Title = "Pozycje",
    ActivityHostViewModelType = typeof(LoadingCreateViewModel),
    IsCacheableFragment = true)]
public class LoadingPositionView : MvxFragment<LoadingPositionViewModel>
{
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        base.OnCreateView(inflater, container, savedInstanceState);
        // BindingInflate binds the layout to this fragment's view model; attachToRoot is false, so
        // the view pager attaches the returned view itself.
        return BindingInflate(Resource.Layout.WarehouseInDocumentPositionView, container, false);
    }
}
