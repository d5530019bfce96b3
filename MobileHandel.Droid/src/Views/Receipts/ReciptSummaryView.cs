/*
 * Receipt summary screen with two tabs whose titles come from the resource service. Selecting a
 * tab sets the view model's VisibleBasic flag: true for the first tab, false for the second.
 */
using Android.App;
using Android.Content.PM;
using Google.Android.Material.Tabs;
using MobileHandel.Core.ViewModels.Receipts;
using MvvmCross;
using System.Resources;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ReciptSummaryView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptSummaryView : BaseView<ReciptSummaryViewModel>
    {
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptSummaryView);

            var tabLayout = FindViewById<TabLayout>(Resource.Id.paramsTabLayout);
            tabLayout.AddTab(tabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("itemsOfDocumentShort")), 0);
            tabLayout.AddTab(tabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("details")), 1);
            tabLayout.TabSelected += ParamsTabLayout_TabSelected;
            // The handler is attached only after the tabs are added, so the state for the first
            // tab is set here directly.
            ViewModel.VisibleBasic = true;
        }

        private void ParamsTabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            ViewModel.VisibleBasic = e.Tab.Position == 0;
        }
    }
}
