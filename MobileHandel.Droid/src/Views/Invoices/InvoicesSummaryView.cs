/*
 * Shows an invoice summary on a portrait Android screen with two tabs, items and details, and
 * toggles the view model's VisibleBasic flag from the selected tab's position.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Google.Android.Material.Tabs;
using MobileHandel.Core.ViewModels.Invoices;

namespace MobileHandel.Droid.Views.Invoices
{
    [Activity(
		Label = "InvoicesSummaryView",
		ScreenOrientation = ScreenOrientation.Portrait)]
	public class InvoicesSummaryView : BaseView<InvoicesSummaryViewModel>
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(MobileHandel.Droid.Resource.Layout.Invoices__Invoices_Summary_View);

            var paramsTabLayout = FindViewById<TabLayout>(MobileHandel.Droid.Resource.Id.invoices__invoices_summary_tab);
            paramsTabLayout.AddTab(paramsTabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("itemsOfDocumentShort")), 0);
            paramsTabLayout.AddTab(paramsTabLayout.NewTab().SetText(ViewModel.ResourceService.GetString("details")), 1);
            // The handler is attached only after both tabs exist, so the starting state is set
            // here directly, matching tab 0.
            paramsTabLayout.TabSelected += ParamsTabLayout_TabSelected; ViewModel.VisibleBasic = true;
        }

        private void ParamsTabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            // Position 0 (items) sets true, and position 1 (details) sets false.
            ViewModel.VisibleBasic = e.Tab.Position == 0;
        }
    }
}
