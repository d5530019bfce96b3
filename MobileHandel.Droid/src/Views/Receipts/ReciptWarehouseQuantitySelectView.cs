/*
 * Lets the user set quantities per warehouse for one receipt document item. The activity builds a
 * RecyclerView adapter over the view model's document item and product warehouses, passing itself
 * as the item listener. Whenever the adapter reports a quantity change, the view copies the
 * warehouse list into the selection. It then recomputes the total selected quantity and the total
 * stock across all warehouses.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using System.Linq;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "WarehouseQuantity", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptWarehouseQuantitySelectView : BaseView<ReciptWarehouseQuantitySelectViewModel>, IWarehouseQuantitiesListItemListener
    {
        RecyclerView list;
        ReciptWarehouseQuantityAdapter adapter;
        View progressView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptWarehouseQuantitySelectView);
            bindViews();
            setupAdapter();
        }

        private void setupAdapter()
        {
            // The progress view is shown and hidden within the same synchronous call, so it covers
            // only the adapter setup.
            progressView.Visibility = ViewStates.Visible;
            // The first call creates the adapter and layout manager; later calls only replace the
            // items and scroll back to the top.
            if (adapter == null)
            {
                adapter = new ReciptWarehouseQuantityAdapter(ViewModel.DocumentItem, ViewModel.ProductWarehouses, this);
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
            list = (RecyclerView)FindViewById(Resource.Id.warehouseQuantityList);
            progressView = FindViewById(Resource.Id.progressView);
        }

        public void QuantityChanged()
        {
            ViewModel.SelectedWarehousesQuantities = ViewModel.ProductWarehouses;
            ViewModel.QuantityInAllWarehouses = ViewModel.SelectedWarehousesQuantities.Sum(x => x.Quantity);
            ViewModel.StockInAllWarehouses = ViewModel.ProductWarehouses.Sum(x => x.HandelQuantity);
        }
    }
}
