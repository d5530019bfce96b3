/*
 * Shows the positions of the invoice being edited in a RecyclerView. It lets the user apply a
 * document-wide discount, view product images and barcodes, and open per-position actions.
 * OnResume reloads the invoice comment and calls SetupAdapter, which recalculates every position's
 * prices, builds the marketing-action and below-minimum-reason lists, fills delivery or warehouse
 * data and creates a fresh adapter. Later changes from the discount button, the menu toggle or the
 * view model's RefreshListEvent go through UpdateAdapter, which repeats the price pass and reuses
 * that adapter, so SetupAdapter must run first. The adapter reports back through the listener
 * methods, which write its list into the view model and the invoice.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Helpers.Mappers;
using MobileHandel.Core.Helpers.QuantityVerification;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Models.ViewModels;
using MobileHandel.Core.Models.ViewModels.Labels;
using MobileHandel.Core.Models.ViewModels.Stocktaking;
using MobileHandel.Core.Services.ApplicationService;
using MobileHandel.Core.Services.ApplicationService.OrderStatus;
using MobileHandel.Core.Translations;
using MobileHandel.Core.ViewModels;
using MobileHandel.Core.ViewModels.Backup;
using MobileHandel.Core.ViewModels.Collection;
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Core.ViewModels.Labels;
using MobileHandel.Core.ViewModels.Products;
using MobileHandel.Core.ViewModels.Stocktaking;
using MobileHandel.Core.Views;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Bindings;
using MobileHandel.Droid.Chart;
using MobileHandel.Droid.Controls;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Listeners;
using MobileHandel.Droid.Receivers;
using MobileHandel.Droid.Utils;
using MobileHandel.Droid.Views.Labels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using Syncfusion.SfSchedule.Android;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using ZXing;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace MobileHandel.Droid.Views.Invoices
{
    /// <summary>
    /// Portrait only; AdjustResize resizes the window when the soft keyboard opens, so the discount
    /// field stays on screen.
    /// </summary>
    [Activity(
       Label = "",
       WindowSoftInputMode = SoftInput.AdjustResize,
       ScreenOrientation = ScreenOrientation.Portrait)]
    public class InvoicesSelectedPoductsView : BaseView<InvoicesSelectedProductsViewModel>, IInvoiceProductListItemListener
    {
        /// <summary>
        /// Holds the position rows; its adapter is replaced on every SetupAdapter call.
        /// </summary>
        private RecyclerView list;
        /// <summary>
        /// Shown only while the position list is empty.
        /// </summary>
        private RelativeLayout emptyListView;
        /// <summary>
        /// Created in SetupAdapter and reused without a null check by UpdateAdapter, so
        /// UpdateAdapter relies on OnResume having run.
        /// </summary>
        private InvoiceProductsAdapter adapter;

        /// <summary>
        /// dialog shows a full-size product image and dialogBarcode shows a generated barcode; each
        /// is built on first use and reused.
        /// </summary>
        private AlertDialog dialog, dialogBarcode;
        private AlertDialog optionsDialog;
        /// <summary>
        /// Row index written by ShowOptionsDialogFor and read later by the reused options dialog's
        /// item callback.
        /// </summary>
        private int selectedOptionsPosition;
        private ArrayAdapter optionsAdapter;
        private Button discountButton;
        private EditText discountEditText;
        private Toolbar toolbar;

        /// <summary>
        /// Resolved from the MvvmCross container on first access and cached in the backing field
        /// below.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService => _barcodeGeneratorService ?? (_barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>());
        private IBarcodeGeneratorService _barcodeGeneratorService;

        /// <summary>
        /// Only wires controls and events here; the list itself is filled in OnResume through
        /// SetupAdapter.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Invoices_SelectedProducts_View);

            // Get our UI controls from the loaded layout
            SetContentView(Resource.Layout.Invoices_SelectedProducts_View);

            list = (RecyclerView)FindViewById(Resource.Id.list);
            emptyListView = (RelativeLayout)FindViewById(Resource.Id.emptyListView);

            discountButton = (Button)FindViewById(Resource.Id.discount_button);
            discountEditText = (EditText)FindViewById(Resource.Id.discount_edit_text);
            discountButton.Click += DiscountButton_Click;

            // The filter is built with a 0 to 99.99 range and 2 decimal places, so the discount
            // field accepts percentage-like values under 100.
            discountEditText.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0, 99.99m, 2) });
            discountEditText.TextChanged += DiscountEditText_TextChanged;

            // The order of entries in the add_delete_item array decides which index the options
            // dialog's switch receives.
            optionsAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.add_delete_item, Android.Resource.Layout.SimpleSpinnerDropDownItem);

            // If the view model is not yet available here, RefreshListEvent is never subscribed
            // and view-model refresh requests do not reach this screen.
            if (ViewModel != null)
            {
                ViewModel.RefreshListEvent += VM_RefreshListEvent;
            }

            toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
        }

        private void DiscountEditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every keystroke, so the text is already passed through ReplaceToComma when
            // the button parses it.
            discountEditText.ReplaceToComma();
        }

        private void DiscountButton_Click(object sender, EventArgs e)
        {
            // TryParse uses the current culture, and a failed parse leaves value at 0. Empty or
            // unreadable text therefore clears the discount just like an explicit 0. For example,
            // "5" calls UpdateAdapter(5), which sets Invoice.Discount to 5 and gives every
            // position without a BasePositionGuid a Discount of 5.
            decimal.TryParse(discountEditText.Text, out var value);
            if (value <= 0)
            {
                ViewModel.ClearDiscount();
                UpdateAdapter();
            }
            else
            {
                UpdateAdapter(value);
            }

            // The keyboard is hidden after either branch so the recalculated list is fully
            // visible.
            ViewModel?.KeyboardService.Hide();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.invoieces_order_action_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (ViewModel != null)
            {
                // Return invoices refuse a discount: a message is shown and the discount bar
                // visibility is left as it was.
                if (ViewModel.Invoice?.InvoiceCreateType == InvoiceCreateType.Return)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString(TKeys.cantAddDiscountToFVS), null);
                    return base.OnOptionsItemSelected(item);
                }

                ViewModel.ChangeDiscountVisibility();

                // Focus moves to the field only when the bar has just become visible.
                if (ViewModel.IsDiscountVisible)
                {
                    discountEditText?.RequestFocus();
                }
                // UpdateAdapter with its default of 0 resets Invoice.Discount to 0 on every
                // toggle. Per-position Discount values stay, because a value of 0 skips the loop
                // branch that copies the discount onto positions.
                UpdateAdapter();
            }

            return base.OnOptionsItemSelected(item);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            if (ViewModel != null)
            {
                var discountMenuItem = menu.FindItem(Resource.Id.discount_menu_item);
                if (discountMenuItem != null)
                {
                    // The title is refreshed from DiscountText each time the menu is prepared, so
                    // it follows the current discount visibility state.
                    discountMenuItem.SetTitle(ViewModel.DiscountText);
                }
            }
            return base.OnPrepareOptionsMenu(menu);
        }

        private void VM_RefreshListEvent(int positionForHighlight)
        {
            // The discount argument defaults to 0, so a view-model refresh also resets
            // Invoice.Discount. The given position is then scrolled to and highlighted.
            UpdateAdapter(positionForHighlight: positionForHighlight);
        }

        /// <summary>
        /// Full rebuild: recalculates each position, prepares lookup lists and reservation data,
        /// picks the adapter mode and replaces the adapter. Position -1 means no highlight.
        /// </summary>
        private void SetupAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            if (ViewModel == null)
            {
                return;
            }

            // Overwrites the invoice-level discount with the argument; OnResume passes 0.
            ViewModel.Invoice.Discount = discountValue;
            foreach (var recipeItem in ViewModel.SelectedProductsList)
            {
                if (discountValue > 0)
                {
                    // Positions with a BasePositionGuid keep their own discount; only positions
                    // without one take the document discount.
                    if (recipeItem.BasePositionGuid == null)
                    {
                        recipeItem.Discount = discountValue;
                    }
                }

                // The minimum price is recomputed on every pass, so a change of price type or
                // gross/net display is reflected.
                recipeItem.ProductMinimumPrice = recipeItem.Product.getMinimumPrice(ViewModel.Invoice.PriceType, ViewModel.Invoice.ShowGrossPrices);
                // A default price is looked up only for an untouched position, meaning both prices
                // are at most 0 and the quantity is 0. A position with quantity 2 and price 0
                // keeps its zero price and is only recalculated.
                if (recipeItem.ProductPriceNet <= 0 && recipeItem.ProductPriceGross <= 0 && recipeItem.Quantity == 0)
                {
                    var price = recipeItem.Product.getDefaultPrice(ViewModel.Invoice.PriceType, ViewModel.Invoice.PriceListId, ViewModel.Invoice.Customer?.GetContractor());

                    // Without a price or a pre-HMF price, all four price fields are zeroed and the
                    // position is calculated on the net side.
                    if (price.Price == null || price.PriceBeforeHMFDiscounts == null)
                    {
                        recipeItem.ProductPriceNet = 0;
                        recipeItem.ProductPriceGross = 0;
                        recipeItem.ProductPriceNetBeforeHMFDiscount = 0;
                        recipeItem.ProductPriceGrossBeforeHMFDiscount = 0;
                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, false);
                    }
                    else
                    {
                        // Only the fields for the price kind returned by the lookup are written.
                        // The same flag is passed to CalculateAllPricesOnPositon, which then works
                        // from that side rather than from the invoice's gross/net setting.
                        var isPriceGross = price.Price.PriceKind == MH_PriceKind.Gross;
                        if (isPriceGross)
                        {
                            recipeItem.ProductPriceGross = price.Price.Value;
                            recipeItem.ProductPriceGrossBeforeHMFDiscount = price.PriceBeforeHMFDiscounts.Value;
                        }
                        else
                        {
                            recipeItem.ProductPriceNet = price.Price.Value;
                            recipeItem.ProductPriceNetBeforeHMFDiscount = price.PriceBeforeHMFDiscounts.Value;
                        }
                        recipeItem.DiscountList = price.Discounts;
                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, isPriceGross);
                    }
                }
                else
                {
                    // Positions that already have a price or quantity are recalculated using the
                    // invoice's gross/net display setting.
                    ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, ViewModel.Invoice.ShowGrossPrices);
                }

                // The last price for the customer is filled only when virtual price lists are
                // enabled and a customer is set.
                if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Invoice.Customer != null)
                {
                    recipeItem.LastProductPrice = recipeItem.Product.getLastPrice(ViewModel.Invoice.Customer.Id, ViewModel.Invoice.ShowGrossPrices);
                }
            }

            var marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model ?? new List<MarketingAction>();
            // A "Brak" entry goes first with no end date so the adapter always offers a no-action
            // choice. A null result is treated as an empty list.
            marketingActions.Insert(0, new MarketingAction { Code = "Brak", DateFrom = DateTime.MinValue, DateTo = null });
            // Stays null when no entry's Id equals the preferred default id.
            var marketingActionDefault = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);
            // The data adapter is cast to the generic interface to call GetAll(true); a null
            // result becomes an empty list.
            var priceBelowMinimumReasonsList = (ViewModel.PriceBelowMinimumReasonDataAdapter as IBaseDataAdapter<PriceBelowMinimumReason>).GetAll(true)?.Model ?? new List<PriceBelowMinimumReason>();
            // The individual-reason entry with Id 0 is placed first so it appears at the top of
            // the reason choices.
            priceBelowMinimumReasonsList.Insert(0, new PriceBelowMinimumReason { Id = 0, Code = ViewModel.ResourceService.GetString(TKeys.individualReason), Name = string.Empty });

            // The two fill methods check disjoint reservation types, so at most one of them
            // changes the positions. Both run before the adapter is created so the new rows see
            // the filled data.
            findAllDeliveries();
            findAllWarehouseQuantities();
            ViewModel.SumTotalPrices();

            // The branches are tested in order and the first match wins. For example, creating
            // mode InvoiceFromReturn with invoice type VAT_RR yields VATRRCreate, because the
            // VAT_RR test comes before the Return test.
            var mode = AdapterModes.InvoiceEdit;
            if (ViewModel.CreatingMode == DocumentCreatingMode.InvoiceFromInvoiceProforma || ViewModel.Invoice.InvoiceCreateType == InvoiceCreateType.Proforma)
            {
                mode = AdapterModes.ProformaCreate;
            }
            else if (ViewModel.CreatingMode == DocumentCreatingMode.InvoiceFromInvoiceCorrection || ViewModel.Invoice.InvoiceCreateType == InvoiceCreateType.VAT_RR)
            {
                mode = AdapterModes.VATRRCreate;
            }
            else if (ViewModel.CreatingMode == DocumentCreatingMode.InvoiceFromReturn || ViewModel.Invoice.InvoiceCreateType == InvoiceCreateType.Return)
            {
                mode = AdapterModes.ReturnCreate;
            }
            else
            {
                mode = AdapterModes.InvoiceEdit;
            }

            // This activity is passed both as the context and as the listener that receives
            // ItemsChanged, OnItemClick and the other callbacks.
            adapter = new InvoiceProductsAdapter(this, ViewModel.SelectedProductsList, this, mode, ViewModel.Invoice.ShowGrossPrices, ViewModel.Invoice.PriceType, ViewModel.IsDiscountVisible, ViewModel.PreferencesService, marketingActions, priceBelowMinimumReasonsList, marketingActionDefault, ViewModel.Invoice.PriceListId, ViewModel.Invoice.Customer?.GetContractor(), ViewModel.DocumentQuantityVerificationService);
            list.Focusable = false;
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(adapter);
            if (positionForHighlight != -1)
            {
                list.ScrollToPosition(positionForHighlight);
                adapter.HighlightItem(positionForHighlight);
            }

            // Recomputed after every rebuild, so removing the last position brings the empty view
            // back.
            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Same per-position price pass as SetupAdapter, but the existing adapter gets the items
        /// through SetItems. Marketing actions, reasons, deliveries and warehouse quantities are
        /// not rebuilt here.
        /// </summary>
        private void UpdateAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            if (ViewModel == null)
            {
                return;
            }

            ViewModel.Invoice.Discount = discountValue;
            foreach (var recipeItem in ViewModel.SelectedProductsList)
            {
                if (discountValue > 0)
                {
                    if (recipeItem.BasePositionGuid == null)
                    {
                        recipeItem.Discount = discountValue;
                    }
                }

                recipeItem.ProductMinimumPrice = recipeItem.Product.getMinimumPrice(ViewModel.Invoice.PriceType, ViewModel.Invoice.ShowGrossPrices);
                if (recipeItem.ProductPriceNet <= 0 && recipeItem.ProductPriceGross <= 0 && recipeItem.Quantity == 0)
                {
                    var price = recipeItem.Product.getDefaultPrice(ViewModel.Invoice.PriceType, ViewModel.Invoice.PriceListId, ViewModel.Invoice.Customer?.GetContractor());
                    if (price.Price == null || price.PriceBeforeHMFDiscounts == null)
                    {
                        recipeItem.ProductPriceNet = 0;
                        recipeItem.ProductPriceGross = 0;
                        recipeItem.ProductPriceNetBeforeHMFDiscount = 0;
                        recipeItem.ProductPriceGrossBeforeHMFDiscount = 0;
                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, false);
                    }
                    else
                    {
                        var isPriceGross = price.Price.PriceKind == MH_PriceKind.Gross;
                        if (isPriceGross)
                        {
                            recipeItem.ProductPriceGross = price.Price.Value;
                            recipeItem.ProductPriceGrossBeforeHMFDiscount = price.PriceBeforeHMFDiscounts.Value;
                        }
                        else
                        {
                            recipeItem.ProductPriceNet = price.Price.Value;
                            recipeItem.ProductPriceNetBeforeHMFDiscount = price.PriceBeforeHMFDiscounts.Value;
                        }
                        recipeItem.DiscountList = price.Discounts;
                        ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, isPriceGross);
                    }
                }
                else
                {
                    ViewModel.PositionValueService.CalculateAllPricesOnPositon(recipeItem, ViewModel.Invoice.ShowGrossPrices);
                }

                if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Invoice.Customer != null)
                {
                    recipeItem.LastProductPrice = recipeItem.Product.getLastPrice(ViewModel.Invoice.Customer.Id, ViewModel.Invoice.ShowGrossPrices);
                }
            }
       
            ViewModel.SumTotalPrices();
            adapter.SetItems(ViewModel.SelectedProductsList);
            adapter.ChangeDiscountVisibility(ViewModel.IsDiscountVisible);
            // Position discounts may have changed above, so bindings on IsBaseDiscountOnPosition
            // are told to re-read it.
            ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);

            if (positionForHighlight != -1)
            {
                adapter.HighlightItem(positionForHighlight);
                // The scroll is posted through the current activity's RunOnUiThread, which runs at
                // once when already on the UI thread.
                Platform.CurrentActivity.RunOnUiThread(() =>
                {
                    list.ScrollToPosition(positionForHighlight);
                });
            }

            Platform.CurrentActivity.RunOnUiThread(() =>
            {
                // The refresh is sent on the UI thread so it is safe when a view-model event
                // arrives from another thread.
                adapter.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Used only for Delivery and WarehouseDelivery reservation. It replaces each position's
        /// deliveries with the invoice mapping of the product's deliveries.
        /// </summary>
        private void findAllDeliveries()
        {
            if (ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.Delivery && ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.WarehouseDelivery)
            {
                return;
            }

            foreach (var item in ViewModel.SelectedProductsList)
            {
                var productDeliveries = item.Product.ProductDeliveries;
                item.ProductDeliveries = ViewModel.ProductDeliveryMapper.MapInvoice(productDeliveries);
            }
        }

        /// <summary>
        /// Used only for Invoice and InvoiceDelivery reservation. Immediate reservation maps every
        /// warehouse, sorted by WarehouseValidity; manual reservation maps only the default
        /// warehouse. Other reservation-creation values leave positions untouched.
        /// </summary>
        private void findAllWarehouseQuantities()
        {
            if (ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.Invoice && ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.InvoiceDelivery)
            {
                return;
            }

            foreach (var item in ViewModel.SelectedProductsList)
            {
                if(ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.Immediately)
                {
                    var warehouseQuantity = item.Product.WarehousesQuantities;
                    item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(warehouseQuantity.OrderBy(x => x.WarehouseValidity).ToList());
                    // Previously chosen quantities are re-applied by warehouse id, and warehouses
                    // missing from the selection get 0. For example, if the selection holds
                    // warehouse 3 with HandelQuantity 5 and the mapped list has warehouses 1 and
                    // 3, warehouse 1 gets 0 and warehouse 3 gets 5. With no selection, the mapped
                    // values stay as they are.
                    if (!item.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        foreach (var quantity in item.WarehousesQuantities)
                        {
                            quantity.HandelQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.HandelQuantity ?? 0;
                            quantity.WarehouseQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId)?.WarehouseQuantity ?? 0;
                        }
                    }
  
                }
                else if(ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.Manually)
                {
                    // Only the default warehouse survives this filter, so the list is empty when
                    // the product has no stock record there.
                    var defaultWarehousesQuantity = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                    item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(defaultWarehousesQuantity);
                    if (!item.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        var warehouse = item.WarehousesQuantities.FirstOrDefault(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId);
                        if (warehouse != null)
                        {
                            warehouse.HandelQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == warehouse.WarehouseId)?.HandelQuantity ?? 0;
                            warehouse.WarehouseQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == warehouse.WarehouseId)?.WarehouseQuantity ?? 0;
                        }
                    }
                }
            }

        
        }


        /// <summary>
        /// Shows the product image in a reused dialog, or a placeholder chosen by product type when
        /// no bytes are given.
        /// </summary>
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                var builder = new AlertDialog.Builder(this);
                var view = LayoutInflater.From(this).Inflate(Resource.Layout.Image_Pop_Up_View, null);
                builder.SetView(view);
                dialog = builder.Create();

                var closeBtn = view.FindViewById<ImageButton>(Resource.Id.close_button);
                closeBtn.Click += delegate
                {
                    dialog.Dismiss();
                };
            }

            // Show comes before FindViewById because an AlertDialog installs its content view when
            // first shown.
            dialog.Show();

            var largeImage = (ImageView)dialog.FindViewById(Resource.Id.imageView);

            if (bytes != null)
            {
                // RGB_565 stores 2 bytes per pixel instead of 4 for ARGB_8888, halving the memory
                // of large product images.
                var options = new BitmapFactory.Options
                {
                    InJustDecodeBounds = false,
                    InPreferredConfig = Bitmap.Config.Rgb565
                };

                var productImg = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);

                largeImage.SetImageBitmap(productImg);
            }
            else
            {
                if (type == MH_ProductType.Product)
                {
                    largeImage.SetImageResource(Resource.Drawable.products_nocard);
                }
                else if (type == MH_ProductType.Service)
                {
                    largeImage.SetImageResource(Resource.Drawable.services_nocard);
                }
            }
        }

        protected override void OnDestroy()
        {
            try
            {
                // Ensure dialogs are properly dismissed to prevent memory leaks
                if (dialogBarcode != null && dialogBarcode.IsShowing)
                {
                    dialogBarcode.Dismiss();
                }
                if (dialog != null && dialog.IsShowing)
                {
                    dialog.Dismiss();
                }
                if (optionsDialog != null && optionsDialog.IsShowing)
                {
                    optionsDialog.Dismiss();
                }
            }
            catch (Exception ex)
            {
                // Log error but don't crash the process
                Android.Util.Log.Error("OrderProductsView", ex.Message);
            }
            // Placed after the try block so the base cleanup still runs when dismissing a dialog
            // throws.
            base.OnDestroy();
        }

        /// <summary>
        /// The dialog is built once and reused; the item callback uses the position stored by
        /// the latest call.
        /// </summary>
        public void ShowOptionsDialogFor(ReciptItem oi, int position)
        {
            // The position is stored before the dialog is built or reused, so the callback acts on
            // the row that opened it this time.
            selectedOptionsPosition = position;
            if (optionsDialog == null)
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetNegativeButton(Resource.String.cancel, (s, e) => { optionsDialog.Dismiss(); });
                builder.SetAdapter(optionsAdapter,
                    (s, e) =>
                    {
                        switch (e.Which)
                        {
                            case 0:
                            case 1:
                                break;
                            case 2:
                                // Index 2 of the options array removes the row at the stored
                                // position from the adapter.
                                adapter.RemoveItem(selectedOptionsPosition);
                                break;
                            default: break;
                        }
                    });

                optionsDialog = builder.Create();
            }

            optionsDialog.Show();
        }

        /// <summary>
        /// Adapter callback after rows change: the adapter's list replaces the view-model list and
        /// totals are recomputed. The same list is then assigned to Invoice.Positions so both refer
        /// to one list.
        /// </summary>
        public void ItemsChanged(List<InvoicePosition> items)
        {
            ViewModel.SelectedProductsList = items;
            ViewModel.SumTotalPrices();
            ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);

            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;

            ViewModel.Invoice.Positions = ViewModel.SelectedProductsList;
        }

        protected override void OnResume()
        {
            // Runs each time the screen returns to the foreground, for example back from product
            // details. The comment is reloaded and the list is fully rebuilt.
            base.OnResume();

            if (ViewModel == null || ViewModel.Invoice == null)
            {
                return;
            }

            // A missing comment result leaves Invoice.Comment null.
            var comment = ViewModel.InvoiceDataAdapter.GetInvoiceComment(ViewModel.Invoice.Id)?.Model;
            ViewModel.Invoice.Comment = comment;

            SetupAdapter();
        }

        /// <summary>
        /// Builds the actions dialog for a tapped row. Every position first gets the current
        /// vehicle-warehouse restriction flag and refreshed deliveries and quantities, so the
        /// chosen action works on current data.
        /// </summary>
        public void OnItemClick(InvoicePosition reciptItem)
        {
            ViewModel.SelectedProductsList.ForEach(x => x.RestrictToVehicleWarehouses = ViewModel.ShouldRestrictToVehicleWarehouses);
            ViewModel.DeliveryService.SetDeliveries(ViewModel.SelectedProductsList, false);
            ViewModel.QuantityService.SetQuantities(ViewModel.SelectedProductsList, false);
            var gridItems = new List<GridItem>();
            // Freebies, delivery and warehouse actions are offered only outside proforma-based
            // creation, VAT_RR and Return invoices.
            if (ViewModel.CreatingMode != DocumentCreatingMode.InvoiceFromInvoiceProforma && ViewModel.Invoice.InvoiceCreateType != InvoiceCreateType.VAT_RR && ViewModel.Invoice.InvoiceCreateType != InvoiceCreateType.Return)
            {
                if (ViewModel.Invoice.InvoiceCreateType != InvoiceCreateType.Return && ViewModel.CreatingMode != DocumentCreatingMode.InvoiceFromReturn)
                {
                    // Freebies also need a non-gratis position, the gratis permission and a
                    // quantity above zero.
                    if (!reciptItem.IsGratis && ViewModel.PermissionsService.IsCanAddGratisInvoice && reciptItem.Quantity > decimal.Zero)
                    {
                        gridItems.Add(new GridItem { Id = 6, Title = ViewModel.ResourceService.GetString(TKeys.addFreebies), ClickAction = async () => await ViewModel.AddFreebies(reciptItem) });
                    }
                }

                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.Delivery || ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.WarehouseDelivery)
                {
                    // && binds tighter than ||. A position qualifies when it is not gratis, was
                    // added as gratis by hand, or is gratis with a basic quantity other than 0. A
                    // gratis position with no marketing action compares null with 0, which counts
                    // as different, so it qualifies.
                    if (!reciptItem.IsGratis || reciptItem.IsManualAddedGratis || reciptItem.IsGratis && reciptItem.MarketingAction?.BasicQuantity != 0)
                    {
                        gridItems.Add(new GridItem { Id = 1, Title = ViewModel.ResourceService.GetString(TKeys.selectDelivery), ClickAction = async () => await ViewModel.SelectDeliveryDocuments(reciptItem) });
                    }
                }

                // Unlike the fill method, only Invoice reservation offers warehouse quantity
                // selection here; InvoiceDelivery does not.
                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.Invoice )
                {
                    if (!reciptItem.IsGratis || reciptItem.IsManualAddedGratis || reciptItem.IsGratis && reciptItem.MarketingAction?.BasicQuantity != 0)
                    {
                        gridItems.Add(new GridItem { Id = 5, Title = ViewModel.ResourceService.GetString(TKeys.selectWarhouseQuantity), ClickAction = async () => await ViewModel.SelectWarehouseQuantity(reciptItem) });
                    }
                }
            }
            // Barcode, details and cancel are always added; cancel has no click action.
            gridItems.Add(new GridItem { Id = 3, Title = ViewModel.ResourceService.GetString(TKeys.showBarcode), ClickAction = () => ShowProductBarCode(reciptItem) });
            gridItems.Add(new GridItem { Id = 2, Title = ViewModel.ResourceService.GetString(TKeys.details), ClickAction = () => GoToProductDetails(reciptItem) });
            gridItems.Add(new GridItem { Id = 4, Title = ViewModel.ResourceService.GetString(TKeys.small_cancel), ClickAction = null });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString(TKeys.actionText), gridItems, true);
        }

        private void ShowProductBarCode(InvoicePosition reciptItem)
        {
            if (dialogBarcode == null)
            {
                var builder = new AlertDialog.Builder(this);
                var view = LayoutInflater.From(this).Inflate(Resource.Layout.Barcode_Pop_Up_View, null);
                builder.SetView(view);
                dialogBarcode = builder.Create();

                var closeBtn = view.FindViewById<ImageButton>(Resource.Id.close_button);
                closeBtn.Click += delegate
                {
                    dialogBarcode.Dismiss();
                };
            }

            // Whitespace is removed before encoding, so a barcode stored as "590 1234" is encoded
            // as "5901234". A missing product or barcode gives an empty string.
            var ean = Regex.Replace(reciptItem?.Product?.BarCode ?? string.Empty, @"\s+", "");
            using (Bitmap bitmap = barcodeGeneratorService.GenerateBarcode(ean, BarcodeFormat.EAN_13, 450, 650))
            {
                // When no bitmap can be generated, a message with the raw stored barcode is shown
                // and the dialog stays closed.
                if (bitmap == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString(TKeys.barcodeError)} {System.Environment.NewLine}{ViewModel.ResourceService.GetString(TKeys.ean)} \"{reciptItem?.Product?.BarCode}\"", null);
                    return;
                }
                dialogBarcode.Show();

                var largeImage = (ImageView)dialogBarcode.FindViewById(Resource.Id.imageView);
                var barcodeTextView = (TextView)dialogBarcode.FindViewById(Resource.Id.barcode_text_view);
                largeImage.SetImageBitmap(bitmap);
                barcodeTextView.Text = reciptItem.Product?.BarCode;
            }
        }

        private void GoToProductDetails(InvoicePosition orderItem)
        {
            // The Invoice document type is passed so the details screen knows which document it
            // was opened from.
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter { ProductId = orderItem.ProductId, DocumentType = DocumentType.Invoice });
        }

        public void SetDeliveries(List<InvoicePosition> orderItems)
        {
            // Listener callback that recalculates deliveries for the given positions, with the
            // same false flag used in OnItemClick.
            ViewModel.DeliveryService.SetDeliveries(orderItems, false);
        }

        public void SetQuantities(List<InvoicePosition> orderItems)
        {
            // Listener callback that recalculates warehouse quantities for the given positions,
            // with the same false flag used in OnItemClick.
            ViewModel.QuantityService.SetQuantities(orderItems, false);
        }

        public void ShowOptionsDialogFor(InvoicePosition oi, int position)
        {
        }
    }
}
