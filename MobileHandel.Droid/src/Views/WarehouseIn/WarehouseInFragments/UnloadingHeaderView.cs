/*
 * Header tab of the unloading document. Its attribute places the fragment in the tabLayout and
 * viewpager of the activity whose view model is UnloadingCreateViewModel. It binds the same header
 * layout the loading tab uses, here to UnloadingHeaderViewModel.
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
    ActivityHostViewModelType = typeof(UnloadingCreateViewModel),
    IsCacheableFragment = true)]
public class UnloadingHeaderView : MvxFragment<UnloadingHeaderViewModel>
{
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        base.OnCreateView(inflater, container, savedInstanceState);
        // The view returned by the base call is discarded, and the bound view inflated here
        // becomes the fragment's view.
        return BindingInflate(Resource.Layout.WarehouseInDocumentHeaderView, container, false);
    }
}
