/*
 * Lets the user mark an order's visit as real or by telephone. Both radio buttons share one click
 * handler that writes the choice into ViewModel.Order.VisitActionType, OnResume checks the
 * matching button from that value, and the back key runs the view model's back command.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.ViewModels.Orders;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views.Orders;

[Activity(Label = "OrderPayment", ScreenOrientation = ScreenOrientation.Portrait)]
public class OrderPaymentView : BaseView<OrderPaymentViewModel> {
	RadioButton radioButtonRealVisit;
	RadioButton radioButtonTelephoneVisit;
	protected override void OnCreate(Bundle bundle) {
		base.OnCreate(bundle);
		SetContentView(Resource.Layout.OrderPaymentView);
		radioButtonRealVisit = FindViewById<RadioButton>(Resource.Id.radioButtonRealVisit);
		radioButtonTelephoneVisit = FindViewById<RadioButton>(Resource.Id.radioButtonTelephoneVisit);

		// Either button may be absent from the layout; an absent one is simply not wired.
		if (radioButtonRealVisit != null) {
			radioButtonRealVisit.Click += RadioButton_Click;
		}
		if (radioButtonTelephoneVisit != null) {
			radioButtonTelephoneVisit.Click += RadioButton_Click;
		}
	}
    /// <summary>
    /// Back press is handed to the view model's back command and awaited.
    /// </summary>
    protected override async Task BackPressed() {
		await ViewModel.ButtonBackCommand.ExecuteAsync();
	}

	protected override void OnResume() {
		base.OnResume();
		if (ViewModel == null || ViewModel.Order == null) {
			return;
		}
		// Any type other than Visit, not only TelephoneVisit, checks the telephone button.
		if (ViewModel.Order.VisitActionType == VisitActionType.Visit) {
			if (radioButtonRealVisit != null) {
				radioButtonRealVisit.Checked = true;
			}
		} else {
			if (radioButtonTelephoneVisit != null) {
				radioButtonTelephoneVisit.Checked = true;
			}
		}
	}

	void RadioButton_Click(object sender, System.EventArgs e) {
		// The sender's Id picks the type; a click from any other id leaves the order unchanged.
		var radioButton = sender as View;
		if (radioButton == null) {
			return;
		}
		if (radioButton.Id == Resource.Id.radioButtonRealVisit) {
			ViewModel.Order.VisitActionType = VisitActionType.Visit;
		} else if (radioButton.Id == Resource.Id.radioButtonTelephoneVisit) {
			ViewModel.Order.VisitActionType = VisitActionType.TelephoneVisit;
		}
	}
}
