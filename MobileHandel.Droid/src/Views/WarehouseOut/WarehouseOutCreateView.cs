/*
 * Portrait activity for the warehouse-out screen. It adds two text-only tabs whose labels come
 * from the resource service. Selecting a tab only switches the view model's VisibleBasic flag; no
 * fragments or pages are involved.
 */
using Android.App;
using Android.OS;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MobileHandel.Core.ViewModels.WarehouseOut;

namespace MobileHandel.Droid.Views.WarehouseOut
{
    [Activity(Label = "", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        WindowSoftInputMode = Android.Views.SoftInput.AdjustPan)]
    public class WarehouseOutCreateView : BaseView<WarehouseOutCreateViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.WarehouseOutCreateView);

            var tabsControl = FindViewById<TabLayout>(2131297385);
            tabsControl.AddTab(tabsControl.NewTab().SetText(ViewModel.ResourceService.GetString("itemsOfDocumentShort")), 0);
            tabsControl.AddTab(tabsControl.NewTab().SetText(ViewModel.ResourceService.GetString("details")), 1);
            // Position 0 sets VisibleBasic to true and position 1 sets it to false.
            tabsControl.TabSelected += (o, i) => { ViewModel.VisibleBasic = i.Tab.Position == 0; };
            // Set by hand because the handler above is attached only after the tabs are added, so
            // the first tab's selection never reaches it.
            ViewModel.VisibleBasic = true;
        }
    }
}
