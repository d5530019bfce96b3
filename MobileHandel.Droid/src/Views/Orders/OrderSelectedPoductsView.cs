/*
 * Shows the products selected for an order in a scrolling list, recalculates each position's
 * prices, and lets the user apply one discount value to the positions, open row actions and see
 * product images or barcodes. OnResume reloads the order comment and calls SetupAdapter, which
 * prices every OrderItem, fills delivery or warehouse data, sums totals and builds a new
 * OrderProductsAdapter. Later changes from the discount button, the options menu and the view
 * model's RefreshListEvent go through UpdateAdapter, which repeats the price pass but reuses the
 * adapter created by SetupAdapter. The adapter calls back into this activity through the listener
 * methods for row clicks, the options dialog, item-list changes and images. The image, barcode and
 * options dialogs are built on first use, reused, and dismissed in OnDestroy.
 */
using Acr.UserDialogs;

using AndroidX.RecyclerView.Widget;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.Products;

using MvvmCross;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using ZXing;

using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using View = Android.Views.View;


using Microsoft.Maui.ApplicationModel;



namespace MobileHandel.Droid.Views.Orders
{
    /// <summary>
    /// Portrait-only screen; AdjustPan pans the window so the focused discount field stays visible
    /// when the soft keyboard opens.
    /// </summary>
    [Activity(Label = "", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OrderSelectedPoductsView : BaseView<OrderSelectedPoductsViewModel>, IOrderProductListItemListener
    {
        RecyclerView list;
        RelativeLayout emptyListView;
        /// <summary>
        /// Replaced by a new instance on every SetupAdapter call; UpdateAdapter and the options
        /// dialog use whichever instance is current.
        /// </summary>
        OrderProductsAdapter adapter;

        /// <summary>
        /// Full-size product image dialog, built on the first OpenFullSizeImage call and then
        /// reused.
        /// </summary>
        Android.App.AlertDialog dialog;
        /// <summary>
        /// Barcode dialog, built on the first ShowProductBarCode call and then reused.
        /// </summary>
        Android.App.AlertDialog dialogBarcode;


        /// <summary>
        /// Row options dialog; its click handler is created once, so it reads the target row from
        /// selectedOptionsPosition at click time.
        /// </summary>
        Android.App.AlertDialog optionsDialog;
        ArrayAdapter optionsAdapter;
        /// <summary>
        /// Row index the options dialog acts on; -1 until ShowOptionsDialogFor is first called.
        /// </summary>
        int selectedOptionsPosition = -1;

        Button discountButton;
        EditText discountEditText;

        IBarcodeGeneratorService _barcodeGeneratorService;

        /// <summary>
        /// Resolved from the MvvmCross IoC container on first access and cached in the backing
        /// field.
        /// </summary>
        IBarcodeGeneratorService barcodeGeneratorService
        {
            get
            {
                return _barcodeGeneratorService ?? (_barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>());
            }
        }


        /// <summary>
        /// Only looks up views and wires handlers here; the list itself is filled later by
        /// SetupAdapter from OnResume.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.OnlyList);

            list = FindViewById<RecyclerView>(Resource.Id.list);
            emptyListView = FindViewById<RelativeLayout>(Resource.Id.emptyListView);
            discountButton = FindViewById<Button>(Resource.Id.discountButton);
            discountEditText = FindViewById<EditText>(Resource.Id.discountEditText);

            discountButton.Click += DiscountButton_Click;

            // The filter is built with 0, 99.99 and 2, which bound the discount input and its
            // number of decimals.
            discountEditText.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0, 99.99m, 2) });
            // Calls the ReplaceToComma extension on every edit of the discount field.
            discountEditText.TextChanged += DiscountEditText_TextChanged;

            // Entries come from the option_delete_list array; their positions are the indexes the
            // handler in ShowOptionsDialogFor switches on.
            optionsAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.option_delete_list, Android.Resource.Layout.SimpleListItem1);

            // Subscribed only if the view model exists at creation; otherwise refresh requests
            // from the view model never reach this activity.
            if (ViewModel != null)
                ViewModel.RefreshListEvent += VM_RefreshListEvent;

            // Makes the toolbar the action bar so the menu from OnCreateOptionsMenu is shown on
            // it.
            var toolbar = base.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbarList);
            this.SetSupportActionBar(toolbar);
        }

        private void DiscountEditText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            this.discountEditText.ReplaceToComma();
        }

        /// <summary>
        /// Applies the typed discount to all positions, or clears it if the value is zero or below.
        /// </summary>
        private void DiscountButton_Click(object sender, EventArgs e)
        {
            // A failed parse leaves result at 0, so empty or unparsable text takes the clearing
            // branch.
            decimal.TryParse(discountEditText.Text, out decimal result);
            if (result <= 0m)
            {
                // Clears the discount in the view model, then recalculates with 0 so no new
                // discount is written to any position.
                ViewModel.ClearDiscount();
                UpdateAdapter(0, -1);
            
            }
            else
            {
                // For example, "5" parses to 5, and UpdateAdapter sets Discount = 5 on every
                // position without a BasePositionGuid.
                UpdateAdapter(result, -1);
            }
           
            // Closes the soft keyboard after the discount has been applied.
            ViewModel?.KeyboardService.Hide();
        }

        #region Options

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.order_list_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }


        /// <summary>
        /// Does not check which menu item was chosen; every selection toggles the discount panel,
        /// focuses the discount field when it becomes visible, and refreshes the list.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (ViewModel != null)
            {
                ViewModel.ChangeDiscountVisibility();
                if (ViewModel.IsDiscountVisible)
                {
                    var test = this.discountEditText;
                    test?.RequestFocus();
                }
                // Default arguments pass a discount of 0, so position discounts stay as they are
                // and only the adapter's discount visibility changes.
                UpdateAdapter();
            }

            return base.OnOptionsItemSelected(item);
        }


        /// <summary>
        /// Sets the discount menu item's title from DiscountText each time the menu is prepared; if
        /// the layout has no such item, the menu is left as is.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            if (ViewModel != null)
            {
                var item = menu.FindItem(Resource.Id.discount_menu);
                if (item == null)
                    return base.OnPrepareOptionsMenu(menu);


                item.SetTitle(ViewModel.DiscountText);
            }
            return base.OnPrepareOptionsMenu(menu);
        }

        #endregion

        #region Handle view

        /// <summary>
        /// Handler for the view model's refresh request; recalculates with no new discount and
        /// highlights the given row.
        /// </summary>
        void VM_RefreshListEvent(int positionForHighlight)
        {
            UpdateAdapter(positionForHighlight: positionForHighlight);
        }

        /// <summary>
        /// Full build of the list: prices every position, prepares lookup lists, fills reservation
        /// data, sums totals and installs a new adapter.
        /// </summary>
        void SetupAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            if (ViewModel == null)
                return;

            // Writes the passed value to the order itself; OnResume passes no argument, so each
            // resume sets the order discount to 0.
            ViewModel.Order.Discount = discountValue;

            foreach (OrderItem oi in ViewModel.SelectedProductsList)
            {
                // A positive value overwrites Discount only on positions without a
                // BasePositionGuid; positions that have one keep their own discount.
                if (discountValue > 0m)
                {
                    if (oi.BasePositionGuid == null)
                    {
                        oi.Discount = discountValue;
                    }
                }

                // The minimum price is read again from the product on every pass, using the
                // order's price type and gross/net mode.
                oi.ProductMinimumPrice = oi.Product.getMinimumPrice(ViewModel.Order.PriceType, ViewModel.Order.ShowGrossPrices);
                // A position with no net price, no gross price and zero quantity gets the
                // product's default price; any other position keeps its prices and is recalculated
                // in the order's gross/net mode.
                if (oi.ProductPriceNet <= 0m && oi.ProductPriceGross <= 0m && oi.Quantity == 0m)
                {
                    var defaultProductPrice = oi.Product.getDefaultPrice(ViewModel.Order.PriceType, ViewModel.Order.PriceListId, ViewModel.Order.Customer.GetContractor());
                    var priceToSet = defaultProductPrice.Price;
                    var AllGrossPrices = defaultProductPrice.PriceBeforeHMFDiscounts;

                    // If the default price or its before-discount value is missing, prices are
                    // zeroed and the position is calculated as net.
                    if (priceToSet == null || AllGrossPrices == null)
                    {
                        oi.ProductPriceNet = 0m;
                        oi.ProductPriceNet = 0m;

                        oi.ProductPriceNetBeforeHMFDiscount = 0m;
                        oi.ProductPriceGrossBeforeHMFDiscount = 0m;

                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, false);
                    }
                    else
                    {
                        // The kind of the default price decides which field is filled and which
                        // mode is used: a gross price of 12.30 sets ProductPriceGross to 12.30 and
                        // calculates with isGross true.
                        bool isGross = priceToSet.PriceKind == MH_PriceKind.Gross;
                        if (isGross)
                        {
                            oi.ProductPriceGross = priceToSet.Value;
                            oi.ProductPriceGrossBeforeHMFDiscount = AllGrossPrices.Value;
                        }
                        else
                        {
                            oi.ProductPriceNet = priceToSet.Value;
                            oi.ProductPriceNetBeforeHMFDiscount = AllGrossPrices.Value;
                        }


                        // The discount list comes from the same default price lookup, so it
                        // matches the price just set.
                        oi.DiscountList = defaultProductPrice.Discounts;

                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, isGross);
                    }

                }
                else
                { 
                    ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, ViewModel.Order.ShowGrossPrices);
                }

                //obliczanie ostatniej ceny ze sprzedazy
                if (ViewModel.PreferencesService.IsVirtualPriceLists)
                {
                    oi.LastProductPrice = oi.Product.getLastPrice(ViewModel.Order.Customer.Id, ViewModel.Order.ShowGrossPrices);
                }

            }

            // A null result becomes an empty list, and an entry with code "Brak", open start date
            // and no end date is inserted at index 0, so the adapter always has at least one
            // entry.
            List<MarketingAction> marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model ?? new List<MarketingAction>();
            marketingActions.Insert(0, new MarketingAction { Code = "Brak", DateFrom = DateTime.MinValue, DateTo = null });

            // Picks the action whose Id equals the preferred default; gives null when no entry
            // matches.
            MarketingAction defaultMarketingAction = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);

            List<PriceBelowMinimumReason> priceBelowMinimumReasons = ViewModel.PriceBelowMinimumReasonDataAdapter.GetAll(true)?.Model ?? new List<PriceBelowMinimumReason>();
            // Index 0 is always an entry with Id 0, the localized individualReason text as code,
            // and an empty name.
            priceBelowMinimumReasons.Insert(0, new PriceBelowMinimumReason() { Id = 0, Code = ViewModel.ResourceService.GetString("individualReason"), Name = string.Empty });

            // Fills each position's delivery or warehouse lists before the adapter is built, so
            // the new adapter receives them.
            findAllDeliveries();
            findAllWarehouseQuantities();

            // Totals are summed only after every position has been recalculated above.
            ViewModel.SumTotalPrices();


            // The activity is passed both as context and as the listener for row callbacks.
            adapter = new OrderProductsAdapter(this, ViewModel.SelectedProductsList, this, adapterMode: AdapterModes.Order, showGrossPrices: ViewModel.Order.ShowGrossPrices, priceType: ViewModel.Order.PriceType, isDiscountVisible: ViewModel.IsDiscountVisible, preferencesService: ViewModel.PreferencesService,
                                  marketingActions, priceBelowMinimumReasons, defaultMarketingAction, ViewModel.Order.PriceListId, ViewModel.Order.Customer.GetContractor(), ViewModel.DocumentQuantityVerificationService, ViewModel.ColorProvider);

            list.Focusable = false;
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(adapter);

            // Shows the empty placeholder only when there are no selected products.
            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;

            adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Repeats SetupAdapter's price pass but leaves the order discount, delivery and warehouse
        /// data and lookup lists as they are, and pushes the items into the existing adapter. Any
        /// exception, including one from an adapter that SetupAdapter has not yet created, is shown
        /// to the user as a message dialog with the full exception text.
        /// </summary>
        void UpdateAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            try
            {
                if (ViewModel == null)
                    return;

                foreach (OrderItem oi in ViewModel.SelectedProductsList)
                {
                    // Same rule as in SetupAdapter: a positive value is written only to positions
                    // without a BasePositionGuid.
                    if (discountValue > 0m)
                    {
                        if (oi.BasePositionGuid == null)
                        {
                            oi.Discount = discountValue;
                        }
                    }

                    oi.ProductMinimumPrice = oi.Product.getMinimumPrice(ViewModel.Order.PriceType, ViewModel.Order.ShowGrossPrices);

                    // New, unpriced positions with zero quantity get the default price; all others
                    // are recalculated in the order's mode.
                    if (oi.ProductPriceNet <= 0m && oi.ProductPriceGross <= 0m && oi.Quantity == 0m)
                    {
                        var defaultProductPrice = oi.Product.getDefaultPrice(ViewModel.Order.PriceType, ViewModel.Order.PriceListId, ViewModel.Order.Customer.GetContractor());
                        var priceToSet = defaultProductPrice.Price;
                        var AllGrossPrices = defaultProductPrice.PriceBeforeHMFDiscounts;

                        if (priceToSet == null || AllGrossPrices == null)
                        {
                            oi.ProductPriceNet = 0m;
                            oi.ProductPriceGross = 0m;

                            oi.ProductPriceNetBeforeHMFDiscount = 0m;
                            oi.ProductPriceGrossBeforeHMFDiscount = 0m;

                            ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, false);
                        }
                        else
                        {
                            bool isGross = priceToSet.PriceKind == MH_PriceKind.Gross;
                            if (isGross)
                            {
                                oi.ProductPriceGross = priceToSet.Value;
                                oi.ProductPriceGrossBeforeHMFDiscount = AllGrossPrices.Value;
                            }
                            else
                            {
                                oi.ProductPriceNet = priceToSet.Value;
                                oi.ProductPriceNetBeforeHMFDiscount = AllGrossPrices.Value;
                            }


                            oi.DiscountList = defaultProductPrice.Discounts;

                            ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, isGross);
                        }

                    }
                    else
                    { 
                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(oi, ViewModel.Order.ShowGrossPrices);
                    }

                    //obliczanie ostatniej ceny ze sprzedazy
                    if (ViewModel.PreferencesService.IsVirtualPriceLists)
                    {
                        oi.LastProductPrice = oi.Product.getLastPrice(ViewModel.Order.Customer.Id, ViewModel.Order.ShowGrossPrices);
                    }
                }

                // Totals follow the recalculated positions.
                ViewModel.SumTotalPrices();

                
                adapter.ChangeDiscountVisibility(ViewModel.IsDiscountVisible);
                adapter.SetItems(ViewModel.SelectedProductsList);

                // Notifies bindings because the discount changes above may affect
                // IsBaseDiscountOnPosition.
                ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);


                // -1 means no highlight; otherwise the row is marked and the list scrolls to it on
                // the UI thread.
                if (positionForHighlight != -1)
                {
                    adapter.HighlightItem(positionForHighlight);
                    
                    Platform.CurrentActivity.RunOnUiThread(() =>
                    {
                        list.ScrollToPosition(positionForHighlight);
                    });
                }

                // The data refresh is posted to the UI thread of the current activity, so it runs
                // after the highlight and scroll requests queued above.
                Platform.CurrentActivity.RunOnUiThread(() =>
                {
                    adapter.NotifyDataSetChanged();
                });
            }
            catch (Exception ex)
            {
                ViewModel.DialogService.MessageDialog(ex.ToString());
            }
        }

        /// <summary>
        /// Only for delivery-based reservation types, it replaces each position's delivery list
        /// with a freshly mapped copy of the product's deliveries.
        /// </summary>
        private void findAllDeliveries()
        {
            if (ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDelivery && ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
                return;


            foreach (OrderItem oi in ViewModel.SelectedProductsList)
            {
                var productDeliveries = oi.Product.ProductDeliveries;

                oi.ProductDeliveries = ViewModel.ProductDeliveryMapper.Map(productDeliveries);
            }
        }

        /// <summary>
        /// Only for quantity-based reservation types, it rebuilds each position's warehouse list
        /// and restores the quantities chosen earlier. Values of TypeOfOrderReservation other than
        /// the two handled below leave the positions unchanged.
        /// </summary>
        private void findAllWarehouseQuantities()
        {
            if (ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.Qunatity && ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.QuantityManual)
                return;

            foreach (OrderItem oi in ViewModel.SelectedProductsList)
            {
                if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                {
                    var warehouseQuanties = oi.Product.WarehousesQuantities;

                    // Hierarchy mode lists every warehouse of the product, ordered by
                    // WarehouseValidity from lowest to highest.
                    oi.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehouseQuanties.OrderBy(x => x.WarehouseValidity).ToList());


                    if (!oi.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        // Chosen quantities are matched by WarehouseId; for example, if warehouse
                        // 3 was chosen with 5, its entry gets 5 and every unmatched warehouse gets
                        // 0.
                        foreach (var quantity in oi.WarehousesQuantities)
                        {
                            quantity.HandelQuantity = oi.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.HandelQuantity ?? 0m;
                            quantity.WarehouseQuantity = oi.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.WarehouseQuantity ?? 0m;
                        }
                    }
                }
                else if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                {
                    // Default-warehouse mode keeps only the entry whose id equals
                    // DefaultWarehouseId; if the product has none, the list is empty and nothing
                    // is restored.
                    var warehouse = oi.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();

                    oi.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehouse);

                    if (!oi.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        var quantity = oi.WarehousesQuantities.FirstOrDefault(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId);

                        if (quantity != null)
                        {
                            quantity.HandelQuantity = oi.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.HandelQuantity ?? 0m;
                            quantity.WarehouseQuantity = oi.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.WarehouseQuantity ?? 0m;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called by the adapter to show a product image; the dialog and its ImageView are reused,
        /// so each call replaces the image.
        /// </summary>
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                Android.App.AlertDialog.Builder dialogBuilder = new Android.App.AlertDialog.Builder(this);
                View layout = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_image_zoom, null);
                dialogBuilder.SetView(layout);
                dialog = dialogBuilder.Create();

                ImageButton closeButton = layout.FindViewById<ImageButton>(Resource.Id.closeDialogButton);
                closeButton.Click += (s, e) => { dialog.Dismiss(); };
            }
            dialog.Show();

            // The image view is looked up after Show, once the dialog's content view is in place.
            var imageView = (ImageView)dialog.FindViewById(Resource.Id.imgProduct);

            if (bytes != null)
            {
                // Decodes the full image in RGB_565, which uses two bytes per pixel instead of
                // four.
                Bitmap b = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, new BitmapFactory.Options() { InJustDecodeBounds = false, InPreferredConfig = Bitmap.Config.Rgb565 });
                imageView.SetImageBitmap(b);
            }
            else
            {
                // With no image bytes, a placeholder is picked by product type; for any other
                // type, the image from the previous call stays.
                if (type == MH_ProductType.Article)
                {
                    imageView.SetImageResource(Resource.Drawable.placeholder_product);
                }

                if (type == MH_ProductType.Service)
                {
                    imageView.SetImageResource(Resource.Drawable.placeholder_service);
                }
            }
        }

        #endregion

        /// <summary>
        /// Dismisses any dialog still showing before the activity goes away, so no dialog window
        /// outlives it; errors are only logged under the tag "OrderProductsView".
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                if (dialogBarcode != null)
                {
                    if (dialogBarcode.IsShowing)
                    {
                        dialogBarcode.Dismiss();
                    }
                }
                if (dialog != null)
                {
                    if (dialog.IsShowing)
                    {
                        dialog.Dismiss();
                    }
                }
                if (optionsDialog != null)
                {
                    if (optionsDialog.IsShowing)
                    {
                        optionsDialog.Dismiss();
                    }
                }
                
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderProductsView", ex.Message);
            }
            base.OnDestroy();
        }

        #region IOrderProductListListener implementation

        /// <summary>
        /// Stores the row index first, because the single click handler built below reads it when
        /// an option is chosen.
        /// </summary>
        public void ShowOptionsDialogFor(OrderItem oi, int position)
        {
            selectedOptionsPosition = position;

            if (optionsDialog == null)
            {
                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);

                // Cancel only dismisses; the stored position is kept until the next call
                // overwrites it.
                builder.SetNegativeButton(Resource.String.small_cancel, (s, e) =>
                {
                    optionsDialog.Dismiss();
                });

                builder.SetAdapter(optionsAdapter, (s, e) =>
                {
                    switch (e.Which)
                    {
                        // Only the entry at index 2 of option_delete_list does anything: it
                        // removes the stored row through the adapter; other entries do nothing.
                        case 2:
                            adapter.RemoveItem(selectedOptionsPosition);
                            break;
                    }
                });

                optionsDialog = builder.Create();
            }

            optionsDialog.Show();
        }

        /// <summary>
        /// Adapter callback after its item list changes: replaces the view model's list, resums
        /// totals and toggles the empty view without recalculating prices.
        /// </summary>
        public void ItemsChanged(List<OrderItem> items)
        {
            ViewModel.SelectedProductsList = items;
            ViewModel.SumTotalPrices();
            ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);
            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        #endregion

        /// <summary>
        /// Runs on every return to this screen, so the comment is reloaded and the whole list is
        /// rebuilt each time.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (ViewModel == null || ViewModel.Order == null)
                return;

            // A null result leaves the order comment null.
            var orderCommentText = ViewModel.OrderDataAdapter.GetOrderComment(ViewModel.Order.Id)?.Model;

            this.ViewModel.Order.Comment = orderCommentText;

            SetupAdapter();
        }

        #region IOrderProductListFragmentListener implementation

        /// <summary>
        /// Builds the action sheet for a tapped row; current delivery and quantity selections of
        /// all rows are first passed to the services.
        /// </summary>
        public void OnItemClick(OrderItem orderItem)
        {
            ViewModel.DeliveryService.SetDeliveries(ViewModel.SelectedProductsList, false);
            ViewModel.QuantityService.SetQuantities(ViewModel.SelectedProductsList, false);

            List<GridItem> items = new List<GridItem>();

            // The freebie action needs a non-gratis position, the gratis permission and a quantity
            // above zero.
            if (!orderItem.IsGratis && ViewModel.PermissionsService.IsCanAddGratisOrder && orderItem.Quantity > 0m)
                items.Add(new GridItem { Id = 6, Title = ViewModel.ResourceService.GetString("addFreebies"), ClickAction = async () => await ViewModel.AddFreebies(orderItem) });

            if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDelivery || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
            {

                // Hides delivery selection for a gratis position that was not added by hand and
                // whose marketing action has a BasicQuantity other than 0; a null MarketingAction
                // also counts as other than 0, so such a position is hidden as well.
                if (orderItem.IsGratis && !orderItem.IsManualAddedGratis && orderItem.IsGratis && orderItem.MarketingAction?.BasicQuantity != 0m)
                { }
                else
                {
                    items.Add(new GridItem { Id = 1, Title = ViewModel.ResourceService.GetString("selectDelivery"), ClickAction = async () => await ViewModel.SelectDeliveryDocuments(orderItem) });
                }
            }

            if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.Qunatity || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.QuantityManual)
            {
                // Same condition hides the warehouse quantity action.
                if (orderItem.IsGratis && !orderItem.IsManualAddedGratis && orderItem.IsGratis && orderItem.MarketingAction?.BasicQuantity != 0m)
                { }
                else
                {
                    items.Add(new GridItem { Id = 5, Title = ViewModel.ResourceService.GetString("selectWarhouseQuantity"), ClickAction = async () => await ViewModel.SelectWarehouseQuantity(orderItem) });
                }
            }

            // Barcode, details and cancel are added for every row; cancel has no action and only
            // closes the sheet.
            items.Add(new GridItem { Id = 3, Title = ViewModel.ResourceService.GetString("showBarcode"), ClickAction = () => ShowProductBarCode(orderItem) });
            items.Add(new GridItem { Id = 2, Title = ViewModel.ResourceService.GetString("details"), ClickAction = () => GoToProductDetails(orderItem) });
            items.Add(new GridItem { Id = 4, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
        }

        private void GoToProductDetails(OrderItem orderItem)
        {
            // Opens the product details screen for this position's product, marked as coming from
            // an order.
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter { ProductId = orderItem.ProductId, DocumentType = DocumentType.Order });
        }
        #endregion

        /// <summary>
        /// Shows the product's barcode as an EAN-13 image; if no image can be generated, an error
        /// message shows the raw code and the dialog stays closed.
        /// </summary>
        void ShowProductBarCode(OrderItem orderItem)
        {
            if (dialogBarcode == null)
            {
                Android.App.AlertDialog.Builder dialogBuilder = new Android.App.AlertDialog.Builder(this);
                View layout = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_barcode, null);
                dialogBuilder.SetView(layout);
                dialogBarcode = dialogBuilder.Create();

                ImageButton closeButton = layout.FindViewById<ImageButton>(Resource.Id.closeDialogButton);
                closeButton.Click += (s, e) => { dialogBarcode.Dismiss(); };
            }

            // All whitespace is stripped before encoding; a missing product or barcode gives an
            // empty string.
            string ean = Regex.Replace(orderItem?.Product?.BarCode ?? string.Empty, @"\s+", "");
            // Requests a 450 by 650 EAN-13 bitmap from the resolved generator service.
            using (Bitmap barcode = barcodeGeneratorService.GenerateBarcode(ean, BarcodeFormat.EAN_13, 450, 650))
            {
                if (barcode == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} \"{orderItem?.Product?.BarCode}\"");
                    return;
                }

                dialogBarcode.Show();

                var imageView = (ImageView)dialogBarcode.FindViewById(Resource.Id.imgProduct);
                var barcodeTextView = (TextView)dialogBarcode.FindViewById(Resource.Id.barcodeText);

                imageView.SetImageBitmap(barcode);
                // The caption shows the barcode as stored, whitespace included.
                barcodeTextView.Text = orderItem.Product?.BarCode;
            }
        }

        /// <summary>
        /// Adapter callback that passes the given positions' deliveries to the delivery service
        /// with the same false flag used in OnItemClick.
        /// </summary>
        public void SetDeliveries(List<OrderItem> orderItems)
        {
            ViewModel.DeliveryService.SetDeliveries(orderItems, false);
        }

        /// <summary>
        /// Adapter callback that passes the given positions' warehouse quantities to the quantity
        /// service with the same false flag.
        /// </summary>
        public void SetQuantities(List<OrderItem> orderItems)
        {
            ViewModel.QuantityService.SetQuantities(orderItems, false);
        }
    }
}
