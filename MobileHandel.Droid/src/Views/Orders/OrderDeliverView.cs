/*
 * Android screen for an order's delivery and payment settings. It keeps the spinners, radio
 * buttons and switch in step with ViewModel.Order. OnCreate finds the widgets and attaches
 * handlers, and each handler writes the user's pick into the order. OnResume restores every
 * selection from the saved order or from defaults, and OnPause saves the order through the view
 * model. The firstStart flag is shared by the payment handlers so that the first payment register
 * selection keeps the restored payment form. Every widget is null-checked, so a layout without one
 * of the ids still works.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.Responses.Data.Settings;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Droid.Helpers;
using MvvmCross.Platforms.Android.Binding.Views;
using _Microsoft.Android.Resource.Designer;

namespace MobileHandel.Droid.Views.Orders
{
	[Activity(Label = "OrderDeliver", ScreenOrientation = ScreenOrientation.Portrait)]
	public class OrderDeliverView : BaseView<OrderDeliverViewModel>
	{
		private RadioButton radioButtonNet;
		private RadioButton radioButtonGross;
		private MvxSpinner paymentRegisterTypeSpinner;
		private MvxSpinner paymentFormSpinner;
		private MvxSpinner orderKindSpinner;
		private MvxSpinner orderMarkerSpinner;
		private MvxSpinner deliverTypeSpinner;
		private MvxSpinner priceListSpinner;
		private MvxSpinner dealersListSpinner;
		private MvxSpinner invoiceTypeSpinner;
		private EditText paymentManuallyEditText;
		private TextView salePriceTypeTextView;
		private TextView salePriceTypeLabel;
		private MvxSpinner deliveryAddressSpinner;
		private Switch sendToDistributorSwitch;

		/// <summary>
		/// Set true in OnCreate and cleared by the first payment register selection event. While it
		/// is true, OnPaymentRegisterPicked does not choose a payment form and the form spinner is
		/// not reset to position 0.
		/// </summary>
		private bool firstStart;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// BindViews must follow SetContentView, because FindViewById searches the inflated
			// layout. An id missing from the layout gives a null field, which is why each use
			// below is guarded.
			SetContentView(Resource.Layout.A_order_deliver);

			BindViews();

			if (radioButtonNet != null)
			{
				radioButtonNet.Click += RadioButton_Click;
			}

			if (radioButtonGross != null)
			{
				radioButtonGross.Click += RadioButton_Click;
			}

			if(deliveryAddressSpinner != null)
			{
				deliveryAddressSpinner.ItemSelected += SpinnerItemSelected;
			}

			if (paymentRegisterTypeSpinner != null)
			{
				paymentRegisterTypeSpinner.ItemSelected += PaymentRegisterTypeSpinner_ItemSelected1;
			}

			if (paymentFormSpinner != null)
            {
				paymentFormSpinner.ItemSelected += PaymentFormSpinner_ItemSelected;
            }

			if (dealersListSpinner != null)
			{
				dealersListSpinner.ItemSelected += DealersListSpinner_ItemSelected;
			}

			if (orderMarkerSpinner != null)
            {
				orderMarkerSpinner.ItemSelected += OrderMarkerSpinner_ItemSelected;
			}

			if (orderKindSpinner != null)
            {
				orderKindSpinner.ItemSelected += OrderKindSpinner_ItemSelected;
			}

			if (invoiceTypeSpinner != null)
			{
                invoiceTypeSpinner.ItemSelected += SchemaDocumentTypeSpinner_ItemSelected;
            }

			// Set after the handlers are attached, so the first payment register selection event
			// sees it true.
			firstStart = true;

			// Without edit permission only the payment register and payment form spinners are
			// disabled. The other spinners stay usable.
			if (!ViewModel.PermissionsService.IsCanEditOrder)
			{
				if(paymentRegisterTypeSpinner != null)
                {
					paymentRegisterTypeSpinner.Enabled = false;
                }

				if(paymentFormSpinner != null)
                {
					paymentFormSpinner.Enabled = false;
                }
			}
		}

		private void BindViews()
		{
			radioButtonNet = FindViewById<RadioButton>(Resource.Id.radio_button_net);
			radioButtonGross = FindViewById<RadioButton>(Resource.Id.radio_button_gross);
			paymentRegisterTypeSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_payment_type);
			paymentFormSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_payment_form);
			orderKindSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_order_kind);
			orderMarkerSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_marker);
			deliverTypeSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_delivery_type);
			sendToDistributorSwitch = FindViewById<Switch>(Resource.Id.switch_send_to_distributor);
			salePriceTypeTextView = FindViewById<TextView>(Resource.Id.sale_price_type_TextView);
			salePriceTypeLabel = FindViewById<TextView>(Resource.Id.sale_price_type_label);
			priceListSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_price_list);
			deliveryAddressSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_delivery_address);
			dealersListSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_dealer);
			invoiceTypeSpinner = FindViewById<MvxSpinner>(Resource.Id.spinner_order_type);
			paymentManuallyEditText = FindViewById<EditText>(Resource.Id.edittext_payment_manually);
		}

		/// <summary>
		/// A price kind the user picked earlier (PriceKindPickedByUser) wins over the order's
		/// PriceKind. Otherwise GROSS selects gross, and NET or any other value selects net,
		/// updating ShowGrossPrices to match. If either radio button is missing, nothing changes,
		/// including ViewModel.ShowGrossPrice.
		/// </summary>
		private void HandlePriceKind()
		{
			if (radioButtonNet == null || radioButtonGross == null) return;

			if (ViewModel.Order.PriceKindPickedByUser)
			{
				if (ViewModel.Order.ShowGrossPrices)
				{
					radioButtonGross.Checked = true;
				}
				else
				{
					radioButtonNet.Checked = true;
				}
			}
			else
			{
				MH_PriceKind defaultPriceKind = ViewModel.Order.PriceKind;

				switch (defaultPriceKind)
				{
					case MH_PriceKind.GROSS:
						radioButtonGross.Checked = true;
						ViewModel.Order.ShowGrossPrices = true;
						break;

					case MH_PriceKind.NET:
						radioButtonNet.Checked = true;
						ViewModel.Order.ShowGrossPrices = false;
						break;

					default:
						radioButtonNet.Checked = true;
						ViewModel.Order.ShowGrossPrices = false;
						break;
				}
			}

			// Copies the order flag to the view model after both branches, so bindings follow
			// whichever source decided it.
			ViewModel.ShowGrossPrice = ViewModel.Order.ShowGrossPrices;
		}

		/// <summary>
		/// A DEFAULT price type hides both the label and the value. The text and background colour
		/// are still set.
		/// </summary>
		private void HandlePriceType()
	    {
			if (salePriceTypeTextView == null || salePriceTypeLabel == null)
				return;
			
            var priceType = ViewModel.Order.PriceType;
            if (priceType == MH_PriceType.DEFAULT)
            {
                salePriceTypeLabel.Visibility = salePriceTypeTextView.Visibility = ViewStates.Gone;
            }

            salePriceTypeTextView.Text = priceType.GetDescription();
	        ((GradientDrawable)salePriceTypeTextView.Background).SetColor(priceType.GetColorARGB());
		}

		/// <summary>
		/// Builds the list of payment register types, selects the saved or default type, and then
		/// selects a payment form. OnPaymentRegisterPicked is called directly so the order and
		/// PaymentFormList are already updated when the form lookup below runs.
		/// </summary>
		private void InjectPaymentRegisterType(PaymentRegisterType savedPRT)
		{
			if (ViewModel.PaymentTypeList == null) return;

			if (paymentRegisterTypeSpinner == null) return;

			if (paymentFormSpinner == null) return;

			ViewModel.GetDefaultPaymentRegisterType(out System.Collections.Generic.List<PaymentRegisterType> resourceFilteredPRT, out PaymentRegisterType defaultprt);

			// Adds each permitted type not already in the filtered list. Its Id is looked up in
			// the current PaymentTypeList, and ids absent there are skipped. Example: filtered [1,
			// 2] with permissions [2, 5] gives [1, 2, 5] if type 5 exists.
			foreach (var item in ViewModel.PaymentRegistryPermissions)
			{
				if (!resourceFilteredPRT.Any(x => x.Id == item.Id))
				{
					var checkedPrt = ViewModel.PaymentTypeList.FirstOrDefault(x => x.Id == item.Id);
					if (checkedPrt != null) resourceFilteredPRT.Add(checkedPrt);
				}
			}

			ViewModel.SetPaymentTypeList(resourceFilteredPRT);

			// With no default type the method stops here. Neither the saved type nor any payment
			// form is restored.
			if (defaultprt == null) return;

			// A saved type is used only when its Id is still present in PaymentTypeList. Otherwise
			// the default is kept.
			if (savedPRT != null)
			{
				var savedPrt = ViewModel.PaymentTypeList.FirstOrDefault(p => p.Id == savedPRT.Id);

				if (savedPrt != null)
				{
					defaultprt = savedPrt;
				}
			}

			int defaultPrtPosition = ViewModel.PaymentTypeList.IndexOf(defaultprt);
			paymentRegisterTypeSpinner.SetSelection(defaultPrtPosition);

			OnPaymentRegisterPicked(defaultprt);

			if (ViewModel.PaymentFormList == null) return;

			// Forms are chosen by priority: first the order's picked form by Id, then the
			// customer's default by Name and Days, then the settings form by Id. This is an
			// else-if chain, so if the order has a picked form that is absent from the list, the
			// customer and settings defaults are not tried and no form is selected.
			if (ViewModel.Order.PickedPaymentForm != null)
			{
				var formToPick = ViewModel.PaymentFormList.FirstOrDefault(p => p.Id == ViewModel.Order.PickedPaymentForm.Id);

				if (formToPick != null)
				{
					paymentFormSpinner.SetSelection(ViewModel.PaymentFormList.IndexOf(formToPick));
					return;
				}
			}
			else if (!string.IsNullOrEmpty(ViewModel.Customer.OrderDefaultPayment))
			{
                var formToPick = ViewModel.PaymentFormList.FirstOrDefault(p => p.Name == this.ViewModel.Customer.OrderDefaultPayment && p.Days == this.ViewModel.Customer.OrderDefaultPaymentDays);

				if(formToPick != null)
                {
					this.paymentFormSpinner.SetSelection(this.ViewModel.PaymentFormList.IndexOf(formToPick));
					return;
				}
			}
			else if (ViewModel.DefaultSettings.DefaultPaymentFormOrder > 0)
			{
				var formToPick = ViewModel.PaymentFormList.FirstOrDefault(p => p.Id == ViewModel.DefaultSettings.DefaultPaymentFormOrder);

				if (formToPick != null)
				{
					paymentFormSpinner.SetSelection(ViewModel.PaymentFormList.IndexOf(formToPick));
				}
			}

		}

		/// <summary>
		/// The order distributor is matched by Name, while the customer and preference distributors
		/// are matched by Id. If nothing matches, the spinner keeps its current selection.
		/// </summary>
		private void HandleDealer()
		{
			if (dealersListSpinner == null) return;

			Distributor defaultDealer = null;

			//priorytet distributora na dokumencie jezeli on jest przekazany do modelu, 
			//jezeli nie to z kontrahenta, jezeli nie to z ustawien domyslnych
			if (ViewModel.Order.Distributor != null)
			{
				defaultDealer = ViewModel.DealerList.FirstOrDefault(p => p.Name == ViewModel.Order.Distributor.Name);
			}
			else if (ViewModel.Order.Customer?.DistributorId > 0)
			{
				defaultDealer = ViewModel.DealerList.FirstOrDefault(p => p.Id == ViewModel.Customer.DistributorId);
			}
			else if (ViewModel.Prefs.Distributor > 0)
			{
				defaultDealer = ViewModel.DealerList.FirstOrDefault(p => p.Id == ViewModel.Prefs.Distributor);
			}

			if (defaultDealer != null)
			{
				dealersListSpinner.SetSelection(ViewModel.DealerList.IndexOf(defaultDealer));
			}
		}

        private void PaymentFormSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			// The event position indexes PaymentFormList, so that list must be the one the spinner
			// shows.
			OnPaymentFormPicked(ViewModel.PaymentFormList[e.Position]);
        }

        private void OrderMarkerSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			// Stores both the marker object and its MarkerId on the order.
			Marker marker = ViewModel.MarkersList[e.Position];

			ViewModel.Order.Marker = marker;
			ViewModel.Order.MarkerId = marker.MarkerId;
		}

		private void OrderKindSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			var okPicked = ViewModel.OrderKindList[e.Position];

			ViewModel.Order.OrderKind = okPicked;
			ViewModel.Order.OrderKindId = okPicked.Id;
        }

        /// <summary>
        /// After the first event, picking another register type moves the form spinner back to its
        /// first entry. On the first event it only clears firstStart, so the form chosen by
        /// InjectPaymentRegisterType stays.
        /// </summary>
        private void PaymentRegisterTypeSpinner_ItemSelected1(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			OnPaymentRegisterPicked(ViewModel.PaymentTypeList[e.Position]);

			if (ViewModel.PaymentFormList == null) return;

			if (ViewModel.PaymentFormList.Count <= 0) return;

			if (paymentFormSpinner == null) return;

			if (!firstStart)
			{
				paymentFormSpinner.SetSelection(0);
			}
			else
			{
				firstStart = false;
			}
        }

        /// <summary>
        /// Wybrano formę płatności 
        /// </summary>
        private void OnPaymentFormPicked(PaymentForm pf)
        {
			// Re-picking the current form keeps the existing PaymentDate, which may be a custom
			// date, and only recomputes the day count from it.
			if (ViewModel.Order.PickedPaymentForm?.Id == pf.Id)
            {
				ViewModel.PaymentDays = (ViewModel.Order.PaymentDate.Date - DateTime.Now.Date).Days.ToString();
				return;
			}

			ViewModel.Order.PickedPaymentForm = pf;
			ViewModel.Order.PickedPaymentFormId = pf.Id;
			ViewModel.Order.PickedPaymentFormCode = pf.Code;
			// A new form sets the due date to now plus its Days and clears the custom date flag.
			// The count uses dates only, so Days 14 always shows "14" whatever the time of day.
			ViewModel.Order.PaymentDate = DateTime.Now.AddDays(pf.Days);
			ViewModel.PaymentDays = (ViewModel.Order.PaymentDate.Date - DateTime.Now.Date).Days.ToString();
			ViewModel.Order.IsCustomPaymentDate = false;
        }

		/// <summary>
		/// A null type stores an empty code and name and Id 0 on the order.
		/// </summary>
		private void OnPaymentRegisterPicked(PaymentRegisterType prt)
        {
			ViewModel.Order.PaymentRegisterType = prt;
			ViewModel.Order.PaymentRegisterTypeCode = prt?.Code ?? string.Empty;
			ViewModel.Order.PaymentRegisterTypeName = prt?.Name ?? string.Empty;
			ViewModel.Order.PaymentRegisterTypeId = prt?.Id ?? 0;

			// Payment forms are ordered by code ignoring case, then by days. For example, codes
			// "b", "A", "a" with days 30, 14, 7 give a/7, A/14, b/30.
			var list = prt?.PaymentForms.OrderBy(x => x.Code.ToLower()).ThenBy(x => x.Days);

			ViewModel.PaymentFormList = new MvvmCross.ViewModels.MvxObservableCollection<PaymentForm>(list);

			// Once firstStart is cleared, a new register type keeps the order's form if the new
			// list contains its Id, and otherwise picks the first form. During the first start
			// this is left to InjectPaymentRegisterType.
			if (!firstStart && (ViewModel.PaymentFormList != null && ViewModel.PaymentFormList.Count > 0))
			{
				var pickedPaymentForm = ViewModel.PaymentFormList.FirstOrDefault(item => item.Id == ViewModel.Order.PickedPaymentFormId);

				if (pickedPaymentForm != null)
				{
					OnPaymentFormPicked(pickedPaymentForm);
				}
				else
				{
					OnPaymentFormPicked(ViewModel.PaymentFormList[0]);
				}
			}
		}

		private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			// Runs for every delivery address selection. It needs the selected item view to
			// measure.
			if(e == null || e.View == null || deliveryAddressSpinner == null)
            {
				return;
            }

			//Ustalenie rozmiaru spinnera na rozmiar jego zawartości
			int widthSpec = View.MeasureSpec.MakeMeasureSpec(e.View.Width, MeasureSpecMode.AtMost);
			int heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);

			e.View.Measure(widthSpec, heightSpec);
			int heightPx = e.View.MeasuredHeight;

			deliveryAddressSpinner.LayoutParameters = new LinearLayout.LayoutParams(deliveryAddressSpinner.Width, heightPx);
		}

		protected override void OnResume()
		{
			base.OnResume();

			if (ViewModel == null) return;

			// Without document type models, nothing on the screen is restored.
			if (ViewModel.SchemaDocumentTypeModels == null) return;

			// With no order kind on the order, the preferred default is used. Only positive ids
			// are looked up.
			var orderKindId = ViewModel.Order?.OrderKind?.Id ?? ViewModel.PreferencesService.DefaultForeignOrderKind;
			if (orderKindId > 0)
			{
				var orderKind = ViewModel.OrderKindList.FirstOrDefault(x => x.Id == orderKindId);
				if (orderKind != null && orderKindSpinner != null)
				{
					orderKindSpinner.SetSelection(ViewModel.OrderKindList.IndexOf(orderKind));
				}
			}

			if (ViewModel.Order?.Marker != null)
			{
				var marker = ViewModel.MarkersList.FirstOrDefault(x => x.MarkerId == ViewModel.Order.Marker.MarkerId);
				if (marker != null && orderMarkerSpinner != null)
				{
					orderMarkerSpinner.SetSelection(ViewModel.MarkersList.IndexOf(marker));
				}
			}

			if (ViewModel.Order?.DeliverType != null)
			{
				var deliveryType = ViewModel.DeliverTypeList.FirstOrDefault(p => p.Id == ViewModel.Order.DeliverType.Id);

				if (deliveryType != null && deliverTypeSpinner != null)
				{
					deliverTypeSpinner.SetSelection(ViewModel.DeliverTypeList.IndexOf(deliveryType));
				}
			}

			HandlePriceKind();

			// Runs after HandlePriceKind and before HandleDealer and HandlePriceType. Each call
			// restores its own widgets.
			InjectPaymentRegisterType(ViewModel.Order?.PaymentRegisterType);

			HandleDealer();

			HandlePriceType();

			if(priceListSpinner != null)
            {
				priceListSpinner.Enabled = ViewModel.PermissionsService.IsCanChangePriceList;
			}

			if(paymentManuallyEditText != null)
            {
				paymentManuallyEditText.Enabled = ViewModel.PermissionsService.IsCanManuallyPaymentDateOrder;
            }

			// The price list is restored from the order's PriceListId when it is positive and
			// still present in the list. Otherwise SetDefaultPricesList chooses one.
			if (ViewModel.PriceList != null)
			{
				PriceList savedPriceList = null;
				if (ViewModel.Order?.PriceListId > 0)
				{
					savedPriceList = ViewModel.PriceList.FirstOrDefault(i => i.Id == ViewModel.Order.PriceListId);
				}

				SetDefaultPricesList(savedPriceList);
			}

			if (ViewModel.DeliveryAddresses != null)
			{
				if (ViewModel.Order?.DeliveryAddress != null)
				{
					// Delivery addresses are matched by Name, not by Id.
					var address = ViewModel.DeliveryAddresses.FirstOrDefault(i => i.Name == ViewModel.Order.DeliveryAddress.Name);

					if (address != null && deliveryAddressSpinner != null)
					{
						var position = ViewModel.DeliveryAddresses.IndexOf(address);
						deliveryAddressSpinner.SetSelection(position);
					}
				}
			}
		}

		protected override void OnPause()
		{
			base.OnPause();

			// Saves on every pause, so every pick written to the order by the handlers is kept
			// when the screen is left.
			ViewModel?.SaveOrder();
		}

		/// <summary>
		/// Priority order: the saved list, then BASIC when IsDefaultPriceList is on, then NET_CASH,
		/// then NET_INVOICE. If none exists, SetPriceList receives null and leaves the spinner
		/// unchanged.
		/// </summary>
		private void SetDefaultPricesList(PriceList priceList)
		{
			if (priceList != null)
			{
				SetPriceList(priceList);
				return;
			}

			//Ustawienia domyślnego cennika i typu
			if (ViewModel.PreferencesService.IsDefaultPriceList)
			{
                var defaultPricesList = ViewModel.PriceList.FirstOrDefault(x => x.Type == MH_PriceListType.BASIC);
				if (defaultPricesList != null)
				{
					SetPriceList(defaultPricesList);
					return;
				}
			}

			var netCash = ViewModel.PriceList.FirstOrDefault(x => x.Type == MH_PriceListType.NET_CASH);
			if (netCash != null)
			{
				SetPriceList(netCash);
				return;
			}

			var netInvoice = ViewModel.PriceList.FirstOrDefault(x => x.Type == MH_PriceListType.NET_INVOICE);
			SetPriceList(netInvoice);
		}

		private void SetPriceList(PriceList priceList)
		{
			if (priceList == null) return;

			if(priceListSpinner == null)
            {
				return;
            }

			int position = ViewModel.PriceList.IndexOf(priceList);
			priceListSpinner.SetSelection(position);
		}

        /// <summary>
        /// Returns before storing the document type when the gross radio button is missing.
        /// </summary>
        private void SchemaDocumentTypeSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			if (radioButtonGross == null)
			{
				return;
			}

			ViewModel.Order.SchemaDocumentType = ViewModel.SchemaDocumentTypeModels.ElementAt(e.Position);
			// A VAT-handled document type forces gross prices and marks the kind as user-picked.
			// HandlePriceKind then keeps gross on the next resume. Other types leave the price
			// kind as it is.
			if (ViewModel.Order.SchemaDocumentType.HandlingAs == SchemaDocumentTypeHandlingAs.VAT)
			{
				radioButtonGross.Checked = true;
				ViewModel.Order.ShowGrossPrices = true;
				ViewModel.Order.PriceKindPickedByUser = true;
				ViewModel.ShowGrossPrice = ViewModel.Order.ShowGrossPrices;
			}
		}
        
        private void DealersListSpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			OnDealerPicked(ViewModel.DealerList[e.Position]);
        }

        private void OnDealerPicked(Distributor distributor)
        {
			if(sendToDistributorSwitch == null)
            {
				return;
            }

			ViewModel.Order.Distributor = distributor;
			ViewModel.Order.DistributorId = distributor?.Id ?? 0;

			// An Id of 1 or less, including 0 for a null distributor, turns SendToDistributor off
			// and makes the switch non-clickable. A higher Id makes the switch clickable but
			// leaves SendToDistributor unchanged.
			if (ViewModel.Order.DistributorId <= 1)
			{
				ViewModel.SendToDistributor = false;
				sendToDistributorSwitch.Clickable = false;
			}
			else
			{
				sendToDistributorSwitch.Clickable = true;
			}
        }

        /// <summary>
        /// This is an async void event handler, so the confirmation dialog is awaited after Click
        /// has returned.
        /// </summary>
        private async void RadioButton_Click(object sender, EventArgs e)
        {
            if (radioButtonNet == null || radioButtonGross == null)
			{
				return;
			}
			var checkedRB = sender as View;
			if (checkedRB == null) return;

			if (checkedRB.Id == Resource.Id.radio_button_net)
			{
				// Switching to net on an order that has items and shows gross asks for
				// confirmation. If the user declines, the buttons are set back to gross.
				if (ViewModel.Order.OrderItemsList != null && ViewModel.Order.OrderItemsList.Count > 0 && ViewModel.Order.ShowGrossPrices)
				{
					bool isConfirmed = await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("document_warn_pricekind_edit"));
					if (!isConfirmed)
					{
						radioButtonGross.Checked = true;
						radioButtonNet.Checked = false;
						return;
					}
				}
				ViewModel.Order.ShowGrossPrices = false;

				// A VAT document type forbids net prices, so gross is restored. The early return
				// skips syncing ShowGrossPrice, marking the pick, and recalculating sums.
				if(ViewModel.Order.SchemaDocumentType?.HandlingAs == SchemaDocumentTypeHandlingAs.VAT)
				{
					radioButtonGross.Checked = true;
					ViewModel.Order.ShowGrossPrices = true;
					return;
				}
			}
			else if (checkedRB.Id == Resource.Id.radio_button_gross)
			{
				// Switching to gross on an order that has items and shows net asks for
				// confirmation. If the user declines, net is restored.
				if (ViewModel.Order.OrderItemsList != null && ViewModel.Order.OrderItemsList.Count > 0 && !ViewModel.Order.ShowGrossPrices)
				{
					bool isConfirmed = await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("document_warn_pricekind_edit"));
					if (!isConfirmed)
					{
						radioButtonGross.Checked = false;
						radioButtonNet.Checked = true;
						return;
					}
				}
				ViewModel.Order.ShowGrossPrices = true;
			}

			// Only reached after an accepted change. Clicking the kind already shown also reaches
			// here without a dialog. The sums are recalculated with the new price kind.
			ViewModel.ShowGrossPrice = ViewModel.Order.ShowGrossPrices;
			ViewModel.Order.PriceKindPickedByUser = true;
			ViewModel.Order.CalculateSums();
		}
    }
}
