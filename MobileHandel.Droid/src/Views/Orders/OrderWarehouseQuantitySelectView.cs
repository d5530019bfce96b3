/*
 * Lets the user split an order item's quantity across warehouses. A RecyclerView lists the view
 * model's ProductWarehouses through OrderWarehouseQuantityAdapter, which calls QuantityChanged
 * through IWarehouseQuantitiesListItemListener when a row is edited. Each callback stores the list
 * as the selection and recomputes the totals of chosen quantity and stock over all warehouses.
 */
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Runtime;

using AndroidX.RecyclerView.Widget;

using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Views.Orders
{
    [Activity(Label = "WarehouseQuantity", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderWarehouseQuantitySelectView : BaseView<OrderWarehouseQuantitySelectViewModel>, IWarehouseQuantitiesListItemListener
    {
        private RecyclerView list;
        private OrderWarehouseQuantityAdapter adapter;
        private View progressView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OrderWarehouseQuantitesSelectLayout);

            // Views are looked up first because setupAdapter uses list and progressView.
            bindViews();
            setupAdapter();
        }

  

        /// <summary>
        /// Builds the adapter and layout manager only on the first call; a later call reuses them,
        /// swaps in the current ProductWarehouses and scrolls back to the first row.
        /// </summary>
        private void setupAdapter()
        {
            progressView.Visibility = ViewStates.Visible;
            if (adapter == null)
            {
                adapter = new OrderWarehouseQuantityAdapter(ViewModel.DocumentItem, ViewModel.ProductWarehouses, this);
                list.SetLayoutManager(new LinearLayoutManager(this));

                list.SetAdapter(adapter);
            }
            else
            {
                adapter.SetItems(ViewModel.ProductWarehouses);
                list.SmoothScrollToPosition(0);
            }
            progressView.Visibility = ViewStates.Gone;

        }

            
      

        private void bindViews()
        {
            list = (RecyclerView)FindViewById(Resource.Id.productsMiniatureList);
            progressView = FindViewById(Resource.Id.progressView);
        }

        public void QuantityChanged()
        {
            ViewModel.SelectedWarehousesQuantities = ViewModel.ProductWarehouses;
            // Totals run over every row: with quantities 2 and 3 QuantityInAllWarehouses becomes
            // 5, while StockInAllWarehouses sums each row's HandelQuantity whatever was chosen.
            ViewModel.QuantityInAllWarehouses = ViewModel.SelectedWarehousesQuantities.Sum(x => x.Quantity);
            ViewModel.StockInAllWarehouses = ViewModel.ProductWarehouses.Sum(x => x.HandelQuantity);
        }
    }
}
