/*
 * Header tab of the loading document. Its attribute places the fragment in the tabLayout and
 * viewpager of the activity whose view model is LoadingCreateViewModel. It binds the shared
 * warehouse-in header layout to LoadingHeaderViewModel, and IsCacheableFragment lets the presenter
 * reuse the fragment.
 */
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments;
using MvvmCross.Base;
using MobileHandel.Core.ViewModels.WarehouseIn;

namespace MobileHandel.Droid.Views.WarehouseIn.WarehouseInFragments;

[MvxTabLayoutPresentation(
    TabLayoutResourceId = Resource.Id.tabLayout,
    ViewPagerResourceId = Resource.Id.viewpager,
    Title = "Nagłówek",
    ActivityHostViewModelType = typeof(LoadingCreateViewModel),
    IsCacheableFragment = true)]
public class LoadingHeaderView : MvxFragment<LoadingHeaderViewModel>
{
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        base.OnCreateView(inflater, container, savedInstanceState);
        // The view returned by the base call is discarded, and the bound view inflated here
        // becomes the fragment's view.
        return BindingInflate(Resource.Layout.WarehouseInDocumentHeaderView, container, false);
    }
}
