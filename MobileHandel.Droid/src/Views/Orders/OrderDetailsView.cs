/*
 * Shows an order's details in a portrait activity, running the view model's ShowFragmentsCommand
 * right after the layout is set and before the pager is looked up.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.ViewPager.Widget;
using MobileHandel.Core.ViewModels.Orders;

namespace MobileHandel.Droid.Views.Orders;
[Activity(Label = "OrderDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]
public class OrderDetailsView : BaseView<OrderDetailsViewModel> {
	ViewPager viewPager;

	protected override void OnCreate(Bundle bundle) {
		base.OnCreate(bundle);
		SetContentView(Resource.Layout.OrderDetailsView);
		ViewModel.ShowFragmentsCommand.Execute();
		viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
		if (viewPager != null) {
			// Keeps three pages on each side of the current one alive, so moving between nearby
			// pages does not rebuild them.
			viewPager.OffscreenPageLimit = 3;
		}
	}
}
