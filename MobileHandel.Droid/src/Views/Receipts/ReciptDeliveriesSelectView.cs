/*
 * Lets the user pick product deliveries per warehouse for a receipt line and keeps the view
 * model's quantity and stock totals current. OnCreate binds the views, hooks the warehouse
 * spinner, then copies quantities from any earlier selection onto ProductDeliveries. Choosing a
 * warehouse filters and sorts its deliveries, sets a reservation warning, refills the adapter and
 * calls DeliveryChanged to recompute totals. The adapter is given this activity as its listener,
 * and DeliveryChanged is public. selectedWarehouse is the shared state: while it is null, nothing
 * is filtered or summed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MvvmCross.Platforms.Android.Binding.Views;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ProductDeliveries", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptDeliveriesSelectView : BaseView<ReciptDeliveriesSelectViewModel>, IDeliveryListItemListener
    {
        RecyclerView list;
        ReciptDeliveryAdapter adapter;
        MvxSpinner deliveiresWarehouses;
        View progressView;
        /// <summary>
        /// Null until initiateData or the spinner sets it; onSelectedWarehouse and DeliveryChanged
        /// return early while it is null.
        /// </summary>
        SpinnerItem selectedWarehouse;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptdeliveriesselectview);
            // Must run before assignEvents and initiateData, which both dereference the spinner.
            bindViews();
            assignEvents();
            initiateData();
        }

        private void bindViews()
        {
            list = FindViewById<RecyclerView>(Resource.Id.delivery_items);
            deliveiresWarehouses = FindViewById<MvxSpinner>(Resource.Id.deliveiresWarehouses);
            progressView = FindViewById(Resource.Id.progressView);
        }

        private void initiateData()
        {
            // With no earlier selection, selectedWarehouse stays null and the totals wait for the
            // spinner's ItemSelected event.
            if (ViewModel.SelectedDeliveries.IsNullOrEmpty())
            {
                return;
            }

            foreach (var delivery in ViewModel.SelectedDeliveries)
            {
                // Matching is by DeliveryId; an entry with no match keeps its current quantity.
                var item = ViewModel.ProductDeliveries.FirstOrDefault(x => x.DeliveryId == delivery.DeliveryId);

                if (item != null)
                {
                    item.Quantity = delivery.Quantity;
                }
            }

            // Requires ItemsSource to be an IList with at least one item. DeliveryChanged then
            // runs before any adapter exists.
            selectedWarehouse = (deliveiresWarehouses.ItemsSource as IList)[0] as SpinnerItem;
            DeliveryChanged();
        }

        private void assignEvents()
        {
            deliveiresWarehouses.ItemSelected += WarehouseSpiner_ItemSelected;
        }

        private void WarehouseSpiner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            // A non-SpinnerItem entry is ignored, so the previous warehouse stays selected.
            var item = (deliveiresWarehouses.ItemsSource as IList)[e.Position];

            if (item is SpinnerItem)
            {
                selectedWarehouse = item as SpinnerItem;
                onSelectedWarehouse();
            }
        }

        private void onSelectedWarehouse()
        {
            if (selectedWarehouse == null)
            {
                return;
            }

            progressView.Visibility = ViewStates.Visible;

            // Descending on a bool puts deliveries (true) before non-delivery entries (false).
            var list = ViewModel.ProductDeliveries
                        .Where(x => x.WarehouseId == selectedWarehouse.Id).OrderByDescending(x=> x.IsDelivery).ToList();

            // Only the first non-delivery entry for this warehouse is checked for a reservation.
            ViewModel.QuantityReservation = setQuantityWarning(list.FirstOrDefault(x => x.IsDelivery == false));

            setupAdapter(list);
            DeliveryChanged();
            progressView.Visibility = ViewStates.Gone;
        }


        private string setQuantityWarning(ReciptProductDeliveryItem productDeliveryItem)
        {
            // Stock of 0 or more, or no entry, gives an empty warning. Stock -5 sets
            // IsReservationExist and appends "5", in the product's quantity format, to the
            // resource text.
            if (productDeliveryItem == null || productDeliveryItem.Stock >= 0)
            {
                ViewModel.IsReservationExist = false;
                return "";
            }

            ViewModel.IsReservationExist = true;

            string qty = (productDeliveryItem.Stock * -1)
                            .ToString(ViewModel.QuantityFormatService.GetFormat(ViewModel.OrderItem?.Product));            

            return ViewModel.ResourceService.GetString("quantitesChangedDueToQuantityReservation") +  qty;
        }

        private void setupAdapter(List<ReciptProductDeliveryItem> items)
        {
            if(items == null)
            {
                return;
            }

            // The adapter and layout manager are created only once. Later calls swap the items and
            // scroll back to the top.
            if (adapter == null)
            {
                adapter = new ReciptDeliveryAdapter(ViewModel.OrderItem,items,this);
                list.SetLayoutManager(new LinearLayoutManager(this));
                list.SetAdapter(adapter);
                return;
            }

            adapter.SetItems(items);
            list.SmoothScrollToPosition(0);
        }

        public void DeliveryChanged()
        {
            if (selectedWarehouse == null)
            {
                return;
            }

            ViewModel.NameOfWarehouse = selectedWarehouse.Name;
            // Selection comes from IsOnOrderList, not from Quantity, and covers every warehouse.
            ViewModel.SelectedDeliveries = ViewModel.ProductDeliveries.Where(x => x.IsOnOrderList).ToList();
            // For example, selected deliveries in this warehouse with quantities 2 and 3 give 5.
            ViewModel.QuantityInWarehouse = ViewModel.SelectedDeliveries.Select(x => x).Where(x => x.WarehouseId == selectedWarehouse.Id).Sum(x => x.Quantity);
            // Stock sums every delivery in the warehouse, whether or not it is selected.
            ViewModel.StockInWarehouse = ViewModel.ProductDeliveries.Select(x => x).Where(x => x.WarehouseId == selectedWarehouse.Id).Sum(x => x.Stock);
            ViewModel.QuantityInAllWarehouses = ViewModel.SelectedDeliveries.Sum(x => x.Quantity);
            ViewModel.StockInAllWarehouses = ViewModel.ProductDeliveries.Sum(x => x.Stock);
        }
    }
}
