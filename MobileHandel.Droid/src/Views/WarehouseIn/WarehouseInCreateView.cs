/*
 * Portrait host activity for the warehouse-in tab screen. It inflates the layout that holds the
 * tab layout and view pager, then runs the view model's command that shows the fragments.
 */
using Android.App;
using Android.OS;
using AndroidX.ViewPager.Widget;
using MobileHandel.Core.ViewModels.WarehouseIn;

namespace MobileHandel.Droid.Views.WarehouseIn
{
    [Activity(Label = "", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        WindowSoftInputMode = Android.Views.SoftInput.AdjustPan)]
    public class WarehouseInCreateView : BaseView<WarehouseInCreateViewModel>
    {
        ViewPager viewPager;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.WarehouseInCreateView);

            // Runs after SetContentView, so the tab layout and view pager the fragments are
            // presented into already exist.
            ViewModel.ShowFragmentsCommand.Execute();

            viewPager = FindViewById<ViewPager>(Resource.Id.warehousePickingUpValidate_viewPager);
            if (viewPager != null)
            {
                // Keeps up to two pages on each side of the current page alive, so switching tabs
                // does not rebuild the neighbouring pages.
                viewPager.OffscreenPageLimit = 2;
            }
        }
    }
}
