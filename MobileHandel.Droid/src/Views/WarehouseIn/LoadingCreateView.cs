/*
 * Portrait activity for the loading document. It inflates the shared warehouse-in tab layout and
 * then runs the view model's ShowFragmentsCommand. The header and positions fragments name
 * LoadingCreateViewModel as their host in their tab presentation attributes and are placed into
 * this layout's tab layout and view pager.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.FloatingActionButton;
using MobileHandel.Core.ViewModels.WarehouseIn;
using MobileHandel.Droid.Views.Controls;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace MobileHandel.Droid.Views.WarehouseIn;

[Activity(Label = "", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
public class LoadingCreateView : BaseView<LoadingCreateViewModel>
{
    private ViewPager viewPager;

    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        // The content view must be set before ShowFragmentsCommand runs, because the fragments go
        // into the tabLayout and viewpager ids of this layout.
        SetContentView(Resource.Layout.WarehouseInDocumentTabLayout);

        ViewModel.ShowFragmentsCommand.Execute();

        viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
        if (viewPager is not null)
        {
            // Two off-screen pages keep both tabs alive, so switching between header and positions
            // does not rebuild them.
            viewPager.OffscreenPageLimit = 2;
        }
    }
}
