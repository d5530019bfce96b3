/*
 * Portrait activity for the unloading document, built on the same warehouse-in tab layout as the
 * loading one. The difference is that the tab fragments, which name UnloadingCreateViewModel as
 * their host, are shown only when the view model's CanShowFragments is true.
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
public class UnloadingCreateView : BaseView<UnloadingCreateViewModel>
{
    private ViewPager viewPager;

    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        SetContentView(Resource.Layout.WarehouseInDocumentTabLayout);

        // When CanShowFragments is false the command is not run, and this method adds no tab
        // fragments.
        if (ViewModel.CanShowFragments)
        {
            ViewModel.ShowFragmentsCommand.Execute();
        }

        viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
        if (viewPager is not null)
        {
            // Two off-screen pages keep both tabs alive, so switching between tabs does not
            // rebuild them.
            viewPager.OffscreenPageLimit = 2;
        }
    }
}
