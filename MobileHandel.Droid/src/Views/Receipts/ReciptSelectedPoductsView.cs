/*
 * Shows the products chosen for a receipt document in a RecyclerView and lets the user set an
 * order-wide discount, open per-item actions, and view product images and barcodes in dialogs.
 * OnResume reloads the order comment and calls SetupAdapter, which recalculates every item's
 * prices, prepares the marketing-action and reason lists, fills delivery or warehouse data and
 * builds a fresh adapter. Later changes from the discount button, the menu or the view model's
 * refresh event go through UpdateAdapter, which repeats the price pass and feeds the existing
 * adapter. The adapter reports edits back through the listener methods, and all of these paths
 * change ViewModel.SelectedProductsList and Order.Discount in place.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Extensions;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Services.Services;
using MobileHandel.Core.ViewModels.Products;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZXing;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptSelectedPoductsView : BaseView<ReciptSelectedProductsViewModel>, IReciptProductListItemListener
    {
        private RecyclerView list;
        private RelativeLayout emptyListView;
        private ReciptProductsAdapter adapter;
        private AlertDialog dialog;
        private AlertDialog dialogBarcode;
        private AlertDialog optionsDialog;
        /// <summary>
        /// Kept in a field because the options dialog and its click handler are built once, so the
        /// handler must read the position of the latest call rather than the one captured on first
        /// creation.
        /// </summary>
        private int selectedOptionsPosition;
        private ArrayAdapter optionsAdapter;
        private Button discountButton;
        private EditText discountEditText;
        private IBarcodeGeneratorService _barcodeGeneratorService;
        /// <summary>
        /// Resolved from the MvvmCross container on first use and cached, so the lookup happens at
        /// most once per activity instance.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService => _barcodeGeneratorService ?? (_barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>());
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.recipt_selectedproducts);

            list = FindViewById<RecyclerView>(Resource.Id.recipt_selectedproducts_list);
            emptyListView = FindViewById<RelativeLayout>(Resource.Id.orderProducts_emptyListInfo);
            discountButton = FindViewById<Button>(Resource.Id.applyDiscountButton);
            discountEditText = FindViewById<EditText>(Resource.Id.discountValue);
            // The button reads the typed value; the text-changed handler below rewrites the text
            // on every change so the parsed value uses the expected decimal separator.
            discountButton.Click += DiscountButton_Click;
            // The filter is given the bounds 0 and 9999.99 and the value 2; keep them in step with
            // what the discount button handler accepts.
            discountEditText.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0, 9999.99M, 2) });
            discountEditText.TextChanged += DiscountEditText_TextChanged;

            optionsAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.GridOptions, Android.Resource.Layout.SimpleListItem1);

            // The refresh event can ask for a row to be scrolled to and highlighted; the handler
            // passes its position on to UpdateAdapter.
            if (ViewModel != null)
            {
                ViewModel.RefreshListEvent += VM_RefreshListEvent;
            }

            var toolbar = this.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.OrderProductsView_toolbar);
            SetSupportActionBar(toolbar);
        }

        private void DiscountEditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            discountEditText.ReplaceToComma();
        }

        private void DiscountButton_Click(object sender, System.EventArgs e)
        {
            // A failed parse leaves discount at 0, so empty or unreadable text takes the clearing
            // branch, the same as typing 0 or a negative value.
            Decimal.TryParse(discountEditText.Text, out decimal discount);
            if (discount <= 0)
            {
                // ClearDiscount resets item discounts; the UpdateAdapter call that follows then
                // sets Order.Discount to 0 and recalculates every price.
                ViewModel.ClearDiscount();
                UpdateAdapter();
            }
            else UpdateAdapter(discount);
            // Null-conditional because the handler can run while the view model is not yet bound.
            ViewModel?.KeyboardService.Hide();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.discount_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (ViewModel != null)
            {
                // Every selected menu item toggles discount visibility; focus moves to the
                // discount field only when it has just become visible, and UpdateAdapter passes
                // the new visibility on to the rows.
                ViewModel.ChangeDiscountVisibility();
                if (ViewModel.IsDiscountVisible) discountEditText?.RequestFocus();
                UpdateAdapter();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            if (ViewModel != null)
            {
                var discountItem = menu.FindItem(Resource.Id.discount_type_item);
                if (discountItem != null)
                {
                    // The menu item's title follows ViewModel.DiscountText each time the menu is
                    // prepared.
                    discountItem.SetTitle(ViewModel.DiscountText);
                }
            }
            return base.OnPrepareOptionsMenu(menu);
        }

        private void VM_RefreshListEvent(int positionForHighlight)
        {
            UpdateAdapter(positionForHighlight: positionForHighlight);
        }

        /// <summary>
        /// Full rebuild used from OnResume: recalculates each item, builds the extra lists the rows
        /// need and replaces the adapter. Because it writes discountValue to Order.Discount, a call
        /// with no arguments resets the order discount to 0 while item discounts keep their values.
        /// </summary>
        private void SetupAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            if (ViewModel == null) return;

            ViewModel.Order.Discount = discountValue;

            foreach (var item in ViewModel.SelectedProductsList)
            {
                //rabat
                if (discountValue > 0)
                {
                    // Items with a BasePositionGuid are skipped, so only positions without a base
                    // position take the order-wide discount.
                    if (!item.BasePositionGuid.HasValue) item.Discount = discountValue;
                }

                item.ProductMinimumPrice = item.Product.getMinimumPrice(ViewModel.Order.PriceType, ViewModel.Order.ShowGrossPrices);

				// A position with no price and zero quantity gets its default price fetched.
				// Example: net 0, gross 0, quantity 0 and a gross default of 12.30 gives
				// ProductPriceGross 12.30 and a recalculation from gross. A position with quantity
				// 2 keeps its prices even if both are 0 and goes to the else branch.
				if (item.ProductPriceNet <= 0 && item.ProductPriceGross <= 0 && item.Quantity == 0)
				{
					var prices = item.Product.getDefaultPrice(ViewModel.Order.PriceType, ViewModel.Order.PriceListId, ViewModel.Order.Customer?.GetContractor());
					var price = prices.Price;
					var priceBeforeHMFDiscounts = prices.PriceBeforeHMFDiscounts;
					// When either price is missing, all four price fields are zeroed before
					// recalculation, so no stale value from an earlier pass remains.
					if (price == null || priceBeforeHMFDiscounts == null)
					{
						item.ProductPriceNet = 0;
						item.ProductPriceGross = 0;
						item.ProductPriceNetBeforeHMFDiscount = 0;
						item.ProductPriceGrossBeforeHMFDiscount = 0;
						ViewModel.PositionValueService.CalculateAllPricesOnPositon(item);
					}
					else
					{
						// The price kind decides which field is filled and whether the
						// recalculation starts from gross or from net, independent of the order's
						// ShowGrossPrices setting.
						var isPriceGross = price.PriceKind == MH_PriceKind.Gross;
						if (isPriceGross)
						{
							item.ProductPriceGross = price.Value;
							item.ProductPriceGrossBeforeHMFDiscount = priceBeforeHMFDiscounts.Value;
						}
						else
						{
							item.ProductPriceNet = price.Value;
							item.ProductPriceNetBeforeHMFDiscount = priceBeforeHMFDiscounts.Value;
						}
						item.DiscountList = prices.Discounts;
						ViewModel.PositionValueService.CalculateAllPricesOnPositon(item, isPriceGross);
					}
				}
				else
				{
					// Positions that already have a price or a quantity are recalculated from
					// their current values using the order's display mode.
					ViewModel.PositionValueService.CalculateAllPricesOnPositon(item, ViewModel.Order.ShowGrossPrices);
				}

				// The last price for this customer is looked up only when virtual price lists are
				// on and a customer is set; otherwise LastProductPrice keeps whatever value it
				// had.
				if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Order.Customer != null)
                {
                    item.LastProductPrice = item.Product.getLastPrice(ViewModel.Order.Customer.Id, ViewModel.Order.ShowGrossPrices);
                }
            }

            var marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model;
            // A placeholder entry with code "Brak" and the minimum date is put first so the rows
            // can offer a choice without any marketing action.
            marketingActions.Insert(0, new MarketingAction()
            {
                Code = "Brak",
                DateFrom = DateTime.MinValue,
            });
            // Searched after the insert, so the placeholder can also match the preferred id.
            var defaultMarketingAction = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);
            var reasons = ViewModel.PriceBelowMinimumReasonDataAdapter.GetAll(true, false)?.Model;
            // Entry with Id 0 goes first so the rows can offer an individual reason next to the
            // stored ones.
            reasons.Insert(0, new PriceBelowMinimumReason
            {
                Id = 0,
                Code = ViewModel.ResourceService.GetString("individualReason"),
                Name = string.Empty
            });

            // Both helpers check the receipt reservation type and return at once when it does not
            // match, so at most one of them fills data.
            findAllDeliveries();
            findAllWarehouseQuantities();

            // Totals are summed after every item has been recalculated so they reflect this pass's
            // prices.
            ViewModel.SumTotalPrices();

            // A new adapter is created on each call, so any adapter-side state such as a highlight
            // is lost on every resume.
            adapter = new ReciptProductsAdapter(this, ViewModel.SelectedProductsList, this, AdapterModes.Order, ViewModel.Order.ShowGrossPrices, ViewModel.Order.PriceType,
             ViewModel.IsDiscountVisible, ViewModel.PreferencesService, marketingActions, reasons, defaultMarketingAction,
             ViewModel.Order.PriceListId, ViewModel.Order.Customer?.GetContractor(), ViewModel.DocumentQuantityVerificationService);

            list.Focusable = false;
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(adapter);
            // -1 is the default meaning no row to highlight.
            if (positionForHighlight != -1)
            {
                list.ScrollToPosition(positionForHighlight);
                adapter.HighlightItem(positionForHighlight);
            }
            // The empty-list info is shown only when there are no selected products.
            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Lighter refresh used after the first setup: same per-item discount and price pass, but
        /// it reuses the adapter, so SetupAdapter must already have run. It also writes
        /// discountValue to Order.Discount, so calls without a value reset it to 0.
        /// </summary>
        private void UpdateAdapter(decimal discountValue = 0, int positionForHighlight = -1)
        {
            if (ViewModel == null) return;

            ViewModel.Order.Discount = discountValue;
            foreach (var item in ViewModel.SelectedProductsList)
            {
                // Ustawienie wartości rabatu dla pozycji
                if (discountValue > 0)
                {
                    if (!item.BasePositionGuid.HasValue) item.Discount = discountValue;
                }

                item.ProductMinimumPrice = item.Product.getMinimumPrice(ViewModel.Order.PriceType, ViewModel.Order.ShowGrossPrices);

				if (item.ProductPriceNet <= 0 && item.ProductPriceGross <= 0 && item.Quantity == 0)
				{
					var prices = item.Product.getDefaultPrice(ViewModel.Order.PriceType, ViewModel.Order.PriceListId, ViewModel.Order.Customer?.GetContractor());
					var price = prices.Price;
					// Unlike SetupAdapter, only the price itself is checked here, and the
					// before-discount fields are left with their current values.
					if (price == null)
					{
						item.ProductPriceNet = 0;
						ViewModel.PositionValueService.CalculateAllPricesOnPositon(item);
					}
					else
					{
						var isPriceGross = price.PriceKind == MH_PriceKind.Gross;
						if (isPriceGross)
						{
							item.ProductPriceGross = price.Value;
						}
						else
						{
							item.ProductPriceNet = price.Value;
						}
						item.DiscountList = prices.Discounts;
						ViewModel.PositionValueService.CalculateAllPricesOnPositon(item, isPriceGross);
					}
				}
				else
				{
					ViewModel.PositionValueService.CalculateAllPricesOnPositon(item, ViewModel.Order.ShowGrossPrices);
				}

				if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Order.Customer != null)
                {
                    item.LastProductPrice = item.Product.getLastPrice(ViewModel.Order.Customer.Id, ViewModel.Order.ShowGrossPrices);
                }
            }

            ViewModel.SumTotalPrices();

            // The list is handed over again because ItemsChanged can have replaced the view
            // model's list with a different instance.
            adapter.SetItems(ViewModel.SelectedProductsList);
            adapter.ChangeDiscountVisibility(ViewModel.IsDiscountVisible);
            // Raised by hand so bindings on IsBaseDiscountOnPosition see the discounts changed
            // above.
            ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);
            if (positionForHighlight != -1)
            {
                adapter.HighlightItem(positionForHighlight);
                // Scrolling and the data-set notification are posted through the current
                // activity's UI thread, since the refresh event that leads here may not fire on
                // that thread.
                Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.RunOnUiThread(() => { list.ScrollToPosition(positionForHighlight); });
            }

            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.RunOnUiThread(() => { adapter.NotifyDataSetChanged(); });
        }

        /// <summary>
        /// Only for the delivery-indication reservation types, automatic or manual: each item's
        /// deliveries are rebuilt from its product's deliveries through the mapper.
        /// </summary>
        private void findAllDeliveries()
        {
            if (ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDelivery
            && ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDeliveryManual) return;

            foreach (var item in ViewModel.SelectedProductsList)
            {
                List<ProductDelivery> productDeliveryList = item.Product.ProductDeliveries;
                item.ProductDeliveries = ViewModel.ProductDeliveryMapper.MapRecipt(productDeliveryList);
            }
        }

        /// <summary>
        /// Only for the quantity reservation types. The mapped list is rebuilt from the product
        /// each time, so quantities the user picked earlier are copied back by warehouse id
        /// afterwards.
        /// </summary>
        private void findAllWarehouseQuantities()
        {
            if (ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.Qunatity
            && ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.QuantityManual) return;

            foreach (var item in ViewModel.SelectedProductsList)
            {
                // Hierarchy mode lists every warehouse ordered by WarehouseValidity, ascending.
                // Example: stored picks hold warehouse 3 with a handel quantity of 5 and the
                // product has warehouses 1 and 3, so warehouse 3 gets 5 back and warehouse 1 keeps
                // its mapped values.
                if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                {
                    List<QuantityInWarehouse> warehouseQuantityList = item.Product.WarehousesQuantities;
                    item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(warehouseQuantityList.OrderBy(x => x.WarehouseValidity).ToList());
                    if (!item.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        foreach (var quantity in item.WarehousesQuantities)
                        {
                            var selectedQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == quantity.WarehouseId);
                            if (selectedQuantity == null) continue;
                            quantity.HandelQuantity = selectedQuantity.HandelQuantity;
                            quantity.WarehouseQuantity = selectedQuantity.WarehouseQuantity;
                        }
                    }
                }
                else if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                {
                    List<QuantityInWarehouse> warehouseQuantityList = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                    item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(warehouseQuantityList);
                    if (!item.SelectedWarehousesQuantities.IsNullOrEmpty())
                    {
                        var warehouse = item.WarehousesQuantities.FirstOrDefault(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId);
                        if (warehouse != null)
                        {
                            var selectedQuantity = item.SelectedWarehousesQuantities.FirstOrDefault(x => x.WarehouseId == warehouse.WarehouseId);
                            if (selectedQuantity != null)
                            {
                                warehouse.HandelQuantity = selectedQuantity.HandelQuantity;
                                warehouse.WarehouseQuantity = selectedQuantity.WarehouseQuantity;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The dialog is built on first use and reused afterwards, so the close handler only needs
        /// to be attached once.
        /// </summary>
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                var builder = new AlertDialog.Builder(this);
                var view = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_image_preview, null);
                builder.SetView(view);
                dialog = builder.Create();
                var buttonClose = view.FindViewById<ImageButton>(Resource.Id.close);
                buttonClose.Click += (s, e) =>
                {
                    dialog.Dismiss();
                };
            }
            dialog.Show();
            // The image view is looked up after Show, since the dialog's content is in place once
            // it is shown.
            var productImage = (ImageView)dialog.FindViewById(Resource.Id.product_image);
            if (bytes != null)
            {
                // Rgb565 uses two bytes per pixel and no alpha, half the memory of the default
                // ARGB_8888 format.
                var options = new BitmapFactory.Options()
                {
                    InJustDecodeBounds = false,
                    InPreferredConfig = Bitmap.Config.Rgb565
                };

                var bmp = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);
                productImage.SetImageBitmap(bmp);
            }
            else
            {
                // A placeholder is set only for articles and services; for any other type the
                // reused image view keeps whatever it showed last.
                if (type == MH_ProductType.Article) productImage.SetImageResource(Resource.Drawable.bg_gray);
                if (type == MH_ProductType.Service) productImage.SetImageResource(Resource.Drawable.bg_service);
            }
        }

        /// <summary>
        /// Dismisses any dialog still showing so none outlives the activity; an error while
        /// dismissing is logged and does not stop base.OnDestroy.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                if (dialogBarcode != null && dialogBarcode.IsShowing) dialogBarcode.Dismiss();
                if (dialog != null && dialog.IsShowing) dialog.Dismiss();
                if (optionsDialog != null && optionsDialog.IsShowing) optionsDialog.Dismiss();
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("OrderProductsView", e.Message);
            }
            base.OnDestroy();
        }

        public void ShowOptionsDialogFor(ReciptItem oi, int position)
        {
            selectedOptionsPosition = position;
            if (optionsDialog == null)
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetNegativeButton(Resource.String.small_cancel, (s, e) =>
                {
                    optionsDialog.Dismiss();
                });
                // Positions 0 and 1 of the option list do nothing here; position 2 removes the row
                // whose position was recorded by the latest call.
                builder.SetAdapter(optionsAdapter, (object s, DialogClickEventArgs e) =>
                    {
                        switch (e.Which)
                        {
                            case 0:
                            case 1:
                                break;
                            case 2:
                                {
                                    adapter.RemoveItem(selectedOptionsPosition);

                                    break;
                                }
                        }
                    });
                optionsDialog = builder.Create();
            }
            optionsDialog.Show();
        }

        /// <summary>
        /// Called by the adapter after it changes its list. It replaces the view model's list,
        /// re-sums the totals and toggles the empty view, but does not recalculate item prices.
        /// </summary>
        public void ItemsChanged(List<ReciptItem> items)
        {
            ViewModel.SelectedProductsList = items;
            ViewModel.SumTotalPrices();
            ViewModel.RaisePropertyChanged(() => ViewModel.IsBaseDiscountOnPosition);
            emptyListView.Visibility = ViewModel.SelectedProductsList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Runs on every return to the screen: the comment is reloaded from storage and the whole
        /// list is rebuilt with a zero order discount.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (ViewModel == null || ViewModel.Order == null) return;
            var comment = ViewModel.ReciptDataAdapter.GetReciptComment(ViewModel.Order.Id)?.Model;
            ViewModel.Order.Comment = comment;
            SetupAdapter();
        }

        public void OnItemClick(ReciptItem reciptItem)
        {
            // Deliveries and quantities for the whole list are refreshed before the actions are
            // offered, so the selection screens start from current data.
            ViewModel.DeliveryService.SetDeliveries(ViewModel.SelectedProductsList, false);
            ViewModel.QuantityService.SetQuantities(ViewModel.SelectedProductsList, false);
            var items = new List<GridItem>();
            // Freebies can be added only to a non-free position with a quantity above zero, and
            // only when the permission allows it.
            if (!reciptItem.IsGratis && ViewModel.PermissionsService.IsCanAddGratisReceipt && reciptItem.Quantity > 0)
            {
                items.Add(new GridItem()
                {
                    Id = 6,
                    Title = ViewModel.ResourceService.GetString("addFreebies"),
                    ClickAction = async () => await ViewModel.AddFreebies(reciptItem)
                });
            }

            if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDelivery
                || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
            {
				// only basic gratis
				if (reciptItem.IsGratis && !reciptItem.IsManualAddedGratis && !(reciptItem.MarketingAction?.BasicQuantity == 0)) { }
				else
				{
					items.Add(new GridItem()
					{
						Id = 1,
						Title = ViewModel.ResourceService.GetString("selectDelivery"),
						ClickAction = async () => await ViewModel.SelectDeliveryDocuments(reciptItem)
					});
				}
            }

            if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.Qunatity
                || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.QuantityManual)
            {
				// only basic gratis
				if (reciptItem.IsGratis && !reciptItem.IsManualAddedGratis && !(reciptItem.MarketingAction?.BasicQuantity == 0)) { }
				else
				{
					items.Add(new GridItem()
					{
						Id = 5,
						Title = ViewModel.ResourceService.GetString("selectWarhouseQuantity"),
						ClickAction = async () => await ViewModel.SelectWarehouseQuantity(reciptItem)
					});
				}
            }

            // The dialog lists actions in the order they are added here, not in order of their Id
            // values.
            items.Add(new GridItem()
            {
                Id = 3,
                Title = ViewModel.ResourceService.GetString("showBarcode"),
                ClickAction = () => ShowProductBarCode(reciptItem)
            });

            items.Add(new GridItem()
            {
                Id = 2,
                Title = ViewModel.ResourceService.GetString("details"),
                ClickAction = () => GoToProductDetails(reciptItem)
            });

            // A null ClickAction makes this entry close the dialog without doing anything else.
            items.Add(new GridItem()
            {
                Id = 4,
                Title = ViewModel.ResourceService.GetString("small_cancel"),
                ClickAction = null
            });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
        }

        private void GoToProductDetails(ReciptItem orderItem)
        {
            // DocumentType.Recipt is passed so the details screen knows it was opened from a
            // receipt.
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter()
            {
                ProductId = orderItem.ProductId,
                DocumentType = DocumentType.Recipt
            });
        }

        private void ShowProductBarCode(ReciptItem reciptItem)
        {
            if (dialogBarcode == null)
            {
                var builder = new AlertDialog.Builder(this);
                var view = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_image_barcode, null);
                builder.SetView(view);
                dialogBarcode = builder.Create();
                var buttonClose = view.FindViewById<ImageButton>(Resource.Id.close);
                buttonClose.Click += (s, e) =>
                {
                    dialogBarcode.Dismiss();
                };
            }
            // All whitespace is stripped before encoding, and a missing product or barcode becomes
            // an empty string, which goes to the generator all the same.
            var bcstr = Regex.Replace(reciptItem?.Product?.BarCode ?? string.Empty, @"\s+", "");
            // Encoded as EAN-13 with the sizes 450 and 650.
            using (var bmp = barcodeGeneratorService.GenerateBarcode(bcstr, BarcodeFormat.EAN_13, 450, 650))
            {
                // When generation returns no bitmap, a message quoting the raw barcode is shown
                // and the dialog stays closed.
                if (bmp == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} \"{reciptItem?.Product?.BarCode}\"");
                    return;
                }
                dialogBarcode.Show();
                var barcode = (ImageView)dialogBarcode.FindViewById(Resource.Id.products_image);
                var barCodeNumber = (TextView)dialogBarcode.FindViewById(Resource.Id.barCode_Number);
                barcode.SetImageBitmap(bmp);
                // The number under the image shows the product's barcode as stored, with any
                // whitespace the image version had stripped.
                barCodeNumber.Text = reciptItem.Product?.BarCode;
            }

        }

        /// <summary>
        /// Passes the list to the delivery service with the same false flag used by OnItemClick.
        /// </summary>
        public void SetDeliveries(List<ReciptItem> reciptItem)
        {
            ViewModel.DeliveryService.SetDeliveries(reciptItem, false);
        }

        public void SetQuantities(List<ReciptItem> reciptItem)
        {
            ViewModel.QuantityService.SetQuantities(reciptItem, false);
        }
    }
}
