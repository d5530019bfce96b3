/*
 * Shows an order summary in portrait with two tabs, items and details, whose titles come from the
 * view model's resource strings. Selecting a tab sets the view model's VisibleBasic flag, true for
 * the first tab and false for the second.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Google.Android.Material.Tabs;
using MobileHandel.Core.ViewModels.Orders;

namespace MobileHandel.Droid.Views.Orders
{
    [Activity(Label = "OrderSummaryView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderSummaryView : BaseView<OrderSummaryViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OrderSummaryLayout);

            TabLayout paramsTabLayout = FindViewById<TabLayout>(Resource.Id.paramsTabLayout);
            paramsTabLayout.AddTab(paramsTabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("itemsOfDocumentShort")), 0);
            paramsTabLayout.AddTab(paramsTabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("details")), 1);

            paramsTabLayout.TabSelected += ParamsTabLayout_TabSelected;
            // The handler is attached only after the tabs are added and the first one is already
            // selected, so the starting state for tab 0 is set here by hand.
            ViewModel.VisibleBasic = true;
        }

        private void ParamsTabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            // Position 0 is the items tab; any other position clears the flag.
            ViewModel.VisibleBasic = e.Tab.Position == 0;
        }
    }
}
