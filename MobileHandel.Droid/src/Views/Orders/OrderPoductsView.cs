/*
 * Android screen that lets the user browse, search and filter products by category and pick them
 * into a document. Product pages of ten are queried from the view model's product data adapter on
 * a background thread. Each page is turned into OrderItem rows with prices, deliveries and
 * warehouse quantities, and shown in a RecyclerView through OrderProductsAdapter; scrolling near
 * the end fetches the next page. The search field, category spinner, filter screen and
 * synchronization button all reload from index 0 and rebuild the adapter, with lastSearchedWord
 * and selectedCategory as the shared state that picks the query. Most reloads first ask the
 * product service for a dialog about checked items, and a true answer cancels the reload; picking
 * is driven by two view model events that push items into AdditionalProductList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MvvmCross.Platforms.Android.Binding.Views;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.Products;
using MobileHandel.Core.ViewModels.Synchronization;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using ZXing;

namespace MobileHandel.Droid.Views.Orders
{
    /// <summary>
    /// Starts with the soft keyboard hidden, pans the window instead of resizing it when the
    /// keyboard opens, and is locked to portrait.
    /// </summary>
    [Activity(Label = "OrderProducts", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustPan, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OrderPoductsView : BaseView<OrderPoductsViewModel>, IOrderProductListItemListener
    {
        /// <summary>
        /// Product rows; the layout manager and scroll listener are attached the first time
        /// setupAdapter runs.
        /// </summary>
        private RecyclerView list;
        /// <summary>
        /// Created on the first setupAdapter call and reused afterwards; until then it is null,
        /// which is why the dialog checks pass adapter?.CheckedItems.
        /// </summary>
        private OrderProductsAdapter adapter;
        /// <summary>
        /// Raises LastElementReached for paging; its IsLoading and LoadMoreEnabled flags are reset
        /// by setupAdapter and by OnScrollListener_OnLoadMore.
        /// </summary>
        private XamarinRecyclerViewOnScrollListener scrollListener;

        private TextView lastSyncDateTextView;
        private MvxSpinner categorySpinner;
        /// <summary>
        /// Full-size image dialog, built once by OpenFullSizeImage and reused.
        /// </summary>
        private AlertDialog dialog;
        /// <summary>
        /// Barcode dialog, built once by ShowProductBarCode and reused.
        /// </summary>
        private AlertDialog dialogBarcode;
        /// <summary>
        /// Phrase behind the current result set; empty means an unfiltered listing of the category.
        /// It is saved in OnSaveInstanceState and restored in OnCreate, and every loader checks it
        /// to choose between the overloads with and without a phrase.
        /// </summary>
        private string lastSearchedWord = "";
        private ImageView syncButton;
        private EditText searchField;
        private ImageButton clearSearchButton;
        private Button okButton;
        /// <summary>
        /// Its visibility doubles as a busy flag: SearchField_TextChanged only starts an automatic
        /// search while it is Gone.
        /// </summary>
        private View progressView;
        private TextView noItemsLabel;
        private ImageView searchOptionButton;
        /// <summary>
        /// Bound to the main looper; OnScrollListener_OnLoadMore posts every UI change through it.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// Serves both as the page size for every paged query and as the threshold handed to the
        /// scroll listener.
        /// </summary>
        private const int visibleThreshold = 10;
        /// <summary>
        /// Stays null until the spinner reports a selection. Most loaders then either return early
        /// or fall back to category id 0.
        /// </summary>
        private SpinnerItem selectedCategory;
        /// <summary>
        /// One-shot flag set just before a programmatic SetSelection, so that the ItemSelected
        /// event it causes is swallowed once and then cleared.
        /// </summary>
        private bool stopSpinerSelectEvent;
        private IBarcodeGeneratorService _barcodeGeneratorService;
        /// <summary>
        /// Resolved from the MvvmCross IoC container on first use and cached in the backing field;
        /// the other two service properties below work the same way.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService {
            get {
                if (_barcodeGeneratorService == null) _barcodeGeneratorService = MvvmCross.Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>();
                return _barcodeGeneratorService;
            }
        }
        private IDateTimeFormatProvider _dateTimeFormatProvider;
        private IDateTimeFormatProvider dateTimeFormatProvider {
            get {
                if (_dateTimeFormatProvider == null) _dateTimeFormatProvider = MvvmCross.Mvx.IoCProvider.Resolve<IDateTimeFormatProvider>();
                return _dateTimeFormatProvider;
            }
        }
        private ISynchronizationTypeService _synchronizationTypeService;
        private ISynchronizationTypeService synchronizationTypeService {
            get {
                if (_synchronizationTypeService == null) _synchronizationTypeService = MvvmCross.Mvx.IoCProvider.Resolve<ISynchronizationTypeService>();
                return _synchronizationTypeService;
            }
        }

        /// <summary>
        /// Layout must be set before bindViews, and views must be bound before any handler is
        /// attached to them.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_order_products);
            bindViews();
            handler = new Handler(Looper.MainLooper);
            categorySpinner.ItemSelected += CategorySpinner_ItemSelected;
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            clearSearchButton.Click += ClearSearchButton_Click;
            searchOptionButton.Click += OpenSearchOptionsView;
            
            // Looks up the integer id of the AddButton string resource by reflection on
            // Resource.String, then reads its text through the current activity.
            int textVlue = (int)typeof(Resource.String).GetField("AddButton").GetValue(null);
            okButton.Text = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.GetString(textVlue);

            // Without a view model, the pick events, the last sync label and the sync button
            // handler are all left unset.
            if (this.ViewModel != null)
            {
                this.ViewModel.OnProductPick += OkButton_Click;
                this.ViewModel.OnProductPickSpec += AddFilteredProducts;
                // Shows the time of the last product synchronization in the provider's
                // date-with-hours-and-minutes format, or nothing if products were never
                // synchronized.
                DateTime? lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.Products);
                if (lastSyncDate != null)
                {
                    lastSyncDateTextView.Text = ((DateTime) lastSyncDate).ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
                }
                else
                {
                    lastSyncDateTextView.Text = string.Empty;
                }

                // Only the empty-state label is handled here; rows appear once a category
                // selection reaches onSelectedCategory.
                if (this.ViewModel.ProductList == null || this.ViewModel.ProductList.Count <= 0)
                {
                    noItemsLabel.Visibility = ViewStates.Visible;
                }
                syncButton.Click += SyncButton_Click;
            }
            // Restores the phrase saved by OnSaveInstanceState after a configuration change,
            // defaulting to empty.
            if (bundle != null)
            {
                lastSearchedWord = bundle.GetString("lastSearchedWord") ?? "";   
            }
        }

        /// <summary>
        /// Handles two cases. Emptying the field clears an active search and reloads the whole
        /// category. Reaching the automatic-search length runs a paged search for the trimmed text.
        /// </summary>
        private async void SearchField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.Text == null || e.Text.Count() == 0) {
                // Reload only when a phrase was active. If lastSearchedWord is already empty,
                // clearing the field does nothing.
                if(searchField.Text != lastSearchedWord) {
                    lastSearchedWord = String.Empty;
                    onSelectedCategory();   
                }
            }
            
            // Example: with SearchAutomaticallyAfter set to 3, typing "abc" triggers a query for
            // "abc". It only runs when no load is in progress and a category has been chosen.
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter &&
                progressView.Visibility == ViewStates.Gone && selectedCategory != null)
            {
                // A true result means the user still has checked items to deal with, so the search
                // is abandoned and the typed text stays in the field.
                bool idDialog = await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, ViewModel.Options.AdapterMode);
                if (idDialog)
                {
                    return;
                }

                progressView.Visibility = ViewStates.Visible;
                // Trailing spaces are dropped, so "abc " searches for "abc".
                lastSearchedWord = searchField.Text.TrimEnd();
                ViewModel.ProductList =
                    await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
                setupAdapter(ViewModel.ProductList);
                progressView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Raised through the view model's OnProductPick event. Only Positions and Shipment modes
        /// merge the adapter's checked items into AdditionalProductList, then refresh deliveries
        /// and quantities on it.
        /// </summary>
        private async Task OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ViewModel.Options.AdapterMode == AdapterModes.Positions || this.ViewModel.Options.AdapterMode == AdapterModes.Shipment)
                {
                    await this.ViewModel.ProductService.AddProductsToOrderList(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, this.ViewModel.Options.AdapterMode);
                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
                }
            }
            catch (ArgumentNullException ex)
            {
                Log.Error("OrderProductsView_OkButton_Click", ex.Message);
            }
            // Runs in every mode, including after a logged error, and hands over whatever
            // AdditionalProductList holds at that point.
            ViewModel.AddProducts(ViewModel.AdditionalProductList);
        }

        /// <summary>
        /// Raised through OnProductPickSpec. It adds every product matching the current phrase and
        /// category, not just the loaded page, by using the getProducts overloads without index and
        /// count.
        /// </summary>
        public async Task AddFilteredProducts(object sender, EventArgs e)
        {
            try
            {
                ViewModel.UserDialogs.ShowLoading(ViewModel.ResourceService.GetString("Adding_products"));

                List<OrderItem> items = new List<OrderItem>();

                // With no phrase the whole category is fetched; a null category falls back to id 0
                // in both branches.
                if (lastSearchedWord.IsNullOrEmpty())
                {
                    items = await getProducts(selectedCategory?.Id ?? 0);
                }
                else
                {
                    items = await getProducts(lastSearchedWord, selectedCategory?.Id ?? 0);
                }

                // Each filtered product is added with quantity 1 before verification.
                foreach (OrderItem item in items)
                {
                    item.Quantity = 1;
                }

                // The verification service returns the list that is used from here on, so its
                // result replaces the fetched items.
                items = ViewModel.DocumentQuantityVerificationService.VerifyPositions(items);

                items.ForEach(x =>
                {
                    // Rows without a position name take the product's name, or the stored product
                    // name when Product is null.
                    if (string.IsNullOrEmpty(x.PositionName))
                    {
                        x.PositionName = x.Product?.Name ?? x.ProductName;
                    }
                });

                if (this.ViewModel.Options.AdapterMode == AdapterModes.Positions || this.ViewModel.Options.AdapterMode == AdapterModes.Shipment)
                {
                    await this.ViewModel.ProductService.AddProductsToOrderList(items, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, this.ViewModel.Options.AdapterMode);
                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
                }
            }
            catch (ArgumentNullException ex)
            {
                Log.Error("AddFilteredProducts", ex.Message);
            }
            finally
            {
                ViewModel.AddProducts(ViewModel.AdditionalProductList);
                ViewModel.UserDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Clearing the text raises SearchField_TextChanged with empty text, which resets
        /// lastSearchedWord and reloads the unfiltered category.
        /// </summary>
        private async void ClearSearchButton_Click(object sender, EventArgs e)
        {
            bool idDialog = await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, ViewModel.Options.AdapterMode);
            if (idDialog)
            {
                return;
            }

            searchField.Text = string.Empty;
        }


        /// <summary>
        /// Opens the filter screen with the current filter and waits for its result; a null result
        /// means the user left without returning a filter.
        /// </summary>
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            ProductFilterModel filterModel = await ViewModel.NavigationService.Navigate<ProductFilterViewModel, ProductFilterModel, ProductFilterModel>
                   (ViewModel.ProductFilter);
            if (filterModel == null)
            {
                return;
            }
            // Only an edited filter triggers a reload. onSelectedCategory then clears IsEdited
            // again.
            if (filterModel.IsEdited)
            {
                ViewModel.ProductFilter = filterModel;
                onSelectedCategory();
            }
        }

        /// <summary>
        /// Must run after SetContentView, otherwise FindViewById finds nothing.
        /// </summary>
        private void bindViews()
        {
            lastSyncDateTextView = FindViewById<TextView>(Resource.Id.lastSyncDateProductTextView);
            syncButton = FindViewById<ImageView>(Resource.Id.syncProducts);
            categorySpinner = FindViewById<MvxSpinner>(Resource.Id.productGroupSpinner);
            list = FindViewById<RecyclerView>(Resource.Id.productList);
            searchField = FindViewById<EditText>(Resource.Id.searchField);
            clearSearchButton = FindViewById<ImageButton>(Resource.Id.searchFieldClear);
            okButton = FindViewById<Button>(Resource.Id.btnOk);
            progressView = FindViewById( Resource.Id.progressView);
            noItemsLabel = FindViewById<TextView>(Resource.Id.noItemsLabel);
            searchOptionButton = FindViewById<ImageView>(Resource.Id.productSearchOptionsButton);
        }

        /// <summary>
        /// Shows items in the list. productId, when nonzero, names the product to scroll to after a
        /// later rebuild. The first call builds the adapter, layout manager and scroll listener;
        /// later calls swap the items into the existing adapter.
        /// </summary>
        private void setupAdapter(List<OrderItem> items, int productId = 0)
        {
            if (items == null)
            {
                return;
            }
            
            // The current marketing actions get an extra first entry with code "Brak", open-ended
            // from DateTime.MinValue with no end date. The default action is looked up by the id
            // stored in preferences, and is null if no entry matches.
            List<MarketingAction> marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model;
            marketingActions.Insert(0, new MarketingAction() {Code = "Brak", DateFrom = DateTime.MinValue, DateTo = null});
            MarketingAction marketingAction = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);

            List<PriceBelowMinimumReason> priceBelowMinimumReason = ViewModel.PriceBelowMinimumReasonDataAdapter.GetAll()?.Model;
            // Reasons get an extra first entry with Id 0 whose code is the localized
            // "individualReason" string and whose name is empty.
            priceBelowMinimumReason.Insert(0, new PriceBelowMinimumReason() { Id = 0, Code = ViewModel.ResourceService.GetString("individualReason"), Name = string.Empty });

            // In Shipment mode every price field, including the values before the HMF discount, is
            // forced to 0.01, overwriting what getOrderItemsFromProducts set.
            if (ViewModel.Options.AdapterMode == AdapterModes.Shipment)
            {
                foreach (var item in items)
                {
                    item.ProductPriceGrossBeforeHMFDiscount = 0.01M;
                    item.ProductPriceNetBeforeHMFDiscount = 0.01M;
                    item.ProductPriceNet = 0.01M;
                    item.ProductPriceGross = 0.01M;
                }
            }

            if (adapter == null)
            {

                // The activity is passed twice, once as context and once as the
                // IOrderProductListItemListener that receives row clicks.
                adapter = new OrderProductsAdapter(this, items, this, this.ViewModel.Options.AdapterMode, ViewModel.Options.GrossPrices,  ViewModel.Options.PriceType, false, ViewModel.PreferencesService, marketingActions, priceBelowMinimumReason, marketingAction, ViewModel.Options.PriceListId, ViewModel.Options.Contractor?.GetContractor(), ViewModel.DocumentQuantityVerificationService, ViewModel.ColorProvider);
                var layoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(layoutManager, visibleThreshold);
                // Subscribed only once, because this branch only runs while adapter is still null.
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;

                list.SetLayoutManager(layoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                // Clears the busy flag so the listener can request pages for the new item set.
                scrollListener.IsLoading = false;
                
                // Both spinner sources are refreshed on every rebuild with the freshly built lists
                // above.
                adapter.UpdatePriceBelowMinimumReasonsSpinner(priceBelowMinimumReason);
                adapter.UpdateMarketingActionsSpinner(marketingActions);
                
                adapter.SetItems(items);
                int position = 0;
                if (productId != 0)
                {
                    // Index of the first item whose ProductId matches; with productId 0 the list
                    // scrolls to the top.
                    position = items.FindIndex(x => x.ProductId == productId);
                }

                list.SmoothScrollToPosition(position);
                adapter.NotifyDataSetChanged();
            }

            // Re-enabled after every rebuild, because OnScrollListener_OnLoadMore switches paging
            // off once a short or empty page arrives.
            scrollListener.LoadMoreEnabled = true;
            // The empty-state label tracks the item count of the set just shown.
            noItemsLabel.Visibility = items.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Fetches the page after the last visible row and appends it. Example: rows 0 to 9 are
        /// shown and the last visible index is 9, so ten items are requested starting at index 10.
        /// Unlike the other loaders, it reads selectedCategory.Id with no fallback to 0.
        /// </summary>
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            // Every UI change in this method is posted to the main-looper handler.
            handler.Post(() =>
            {
                progressView.Visibility = ViewStates.Visible;
            });

            List<OrderItem> itemsToAdd = new List<OrderItem>();

            if (lastSearchedWord.IsNullOrEmpty())
            {
               itemsToAdd = await getProducts(lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }
            else
            {
               itemsToAdd = await getProducts(lastSearchedWord, lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }

            // An empty page ends paging and hides the progress view. IsLoading is left set here,
            // and setupAdapter clears it on the next rebuild.
            if (itemsToAdd.IsNullOrEmpty())
            {
                scrollListener.LoadMoreEnabled = false;
                handler.Post(() =>
                {
                    progressView.Visibility = ViewStates.Gone;
                });
                return;
            }

            // A page shorter than ten items means the end was reached, so paging is turned off but
            // the page is still appended.
            if (itemsToAdd.Count() < visibleThreshold)
            {
                scrollListener.LoadMoreEnabled = false;
            }
            handler.Post(() =>
            {
                adapter.AddItems(itemsToAdd);
                // Cleared only after the items are in the adapter, so the listener cannot request
                // the same page twice.
                sender.IsLoading = false;

                progressView.Visibility = ViewStates.Gone;
            });
        }

        /// <summary>
        /// Paged query without a phrase. The data adapter call and the conversion to OrderItem both
        /// run on the thread pool, and the result's Model is what gets converted.
        /// </summary>
        private async Task<List<OrderItem>> getProducts(int fromIndex, int count, int categoryId)
        {
            return await Task.Run(() => getOrderItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(fromIndex, count, categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter)?.Model));
        }

        /// <summary>
        /// Unpaged query for the whole category, used by AddFilteredProducts.
        /// </summary>
        private async Task<List<OrderItem>> getProducts(int categoryId)
        {
            return await Task.Run(() => getOrderItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter)?.Model));
        }

        /// <summary>
        /// Paged query narrowed by the search phrase.
        /// </summary>
        private async Task<List<OrderItem>> getProducts(string searchPhase, int indexFrom, int count, int categoryId)
        {
            return await Task.Run(() => getOrderItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(indexFrom, count, categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter, searchPhase)?.Model));
        }

        /// <summary>
        /// Unpaged query narrowed by the search phrase, used by AddFilteredProducts.
        /// </summary>
        private async Task<List<OrderItem>> getProducts(string searchPhase, int categoryId)
        {
            return await Task.Run(() => getOrderItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter, searchPhase)?.Model));
        }

        /// <summary>
        /// Turns products into order rows. It sets prices per adapter mode, attaches deliveries or
        /// warehouse quantities for the active reservation type, and subtracts what the document
        /// already uses. Finally it drops out-of-stock articles when only in-stock products are
        /// wanted.
        /// </summary>
        private List<OrderItem> getOrderItemsFromProducts(List<Product> products)
        {
            List<OrderItem> list = new List<OrderItem>();
            Price productPrice;
            OrderItem orderItem;
            foreach (Product product in products)
            {
                productPrice = null;
                orderItem = new OrderItem();
                // LastSale rows get zero price and zero minimum price and carry the product's base
                // price.
                if (ViewModel.Options.AdapterMode == AdapterModes.LastSale)
                {
                    orderItem.Product = product;
                    orderItem.ProductId = product.Id;
                    orderItem.ProductName = product.Name;
                    orderItem.ProductCode = product.Code;
                    orderItem.ProductPriceNet = decimal.Zero;
                    orderItem.ProductMinimumPrice = decimal.Zero;
                    orderItem.BaseProductPrice = product.BaseProductPrice;
                }
                else
                {
                    orderItem.Product = product;
                    orderItem.ProductId = product.Id;
                    orderItem.ProductName = product.Name;
                    orderItem.ProductCode = product.Code;
                    
                    if (ViewModel.Options.AdapterMode == AdapterModes.Shipment)
                    {
                        // Shipment rows use a fixed 0.01 net, gross and minimum price.
                        orderItem.ProductPriceNet = 0.01M;
                        orderItem.ProductPriceGross = 0.01M;
                        orderItem.ProductMinimumPrice = 0.01M;
                    }
                    else
                    {
                        // Default price for the option's price type, price list and contractor. It
                        // returns the current price, the price before HMF discounts and the
                        // discount list.
                        ProductPrices prices = product.getDefaultPrice(ViewModel.Options.PriceType, ViewModel.Options.PriceListId, ViewModel.Options.Contractor.GetContractor());
                        productPrice = prices.Price;
                        Price prioceBeforeDiscounts = prices.PriceBeforeHMFDiscounts;
                        // If either price is missing, all four price fields are zeroed and no
                        // discount list is attached.
                        if (productPrice == null || prioceBeforeDiscounts == null)
                        {
                            orderItem.ProductPriceNet = decimal.Zero;
                            orderItem.ProductPriceGross = decimal.Zero;
                            orderItem.ProductPriceNetBeforeHMFDiscount = decimal.Zero;
                            orderItem.ProductPriceGrossBeforeHMFDiscount = decimal.Zero;
                        }
                        else
                        {
                            // Only the fields of the price's own kind are filled. Example: a gross
                            // price of 12.30 sets ProductPriceGross to 12.30 and leaves the net
                            // fields for the calculation below.
                            if (productPrice.PriceKind == MH_PriceKind.Gross)
                            {
                                orderItem.ProductPriceGross = productPrice.Value;
                                orderItem.ProductPriceGrossBeforeHMFDiscount = prioceBeforeDiscounts.Value;
                            }
                            else
                            {
                                orderItem.ProductPriceNet = productPrice.Value;
                                orderItem.ProductPriceNetBeforeHMFDiscount = prioceBeforeDiscounts.Value;
                            }
                            orderItem.DiscountList = prices.Discounts;
                        }

                        // Computed for every row of this branch, whether or not a price was found.
                        orderItem.ProductMinimumPrice = product.getMinimumPrice(ViewModel.Options.PriceType, ViewModel.Options.GrossPrices);

                        // Contractor's last price is looked up only when virtual price lists are
                        // enabled.
                        if (ViewModel.PreferencesService.IsVirtualPriceLists)
                        {
                            orderItem.LastProductPrice = product.getLastPrice(ViewModel.Options.Contractor.Id, ViewModel.Options.GrossPrices);
                        }
                    }                   
                }

                // productPrice is only set in the default-price branch. LastSale and Shipment
                // rows, and rows without a price, therefore always take the net path.
                if (productPrice != null && productPrice.PriceKind == MH_PriceKind.Gross)
                {
                    ViewModel.PositionValueService.CalculatePricesFromGross(orderItem, ViewModel.Options.GrossPrices);
                }
                else
                {
                    ViewModel.PositionValueService.CalculatePricesFromNet(orderItem, ViewModel.Options.GrossPrices);
                }

                list.Add(orderItem);
            }

            // Each of the two lookups only does work for its own reservation type, so at most one
            // of them fills anything.
            findAllDeliveries(list);

            findAllWarehouseQuantities(list);

            // Reserved amounts are subtracted only when the document already has items, and only
            // for the reservation type in use.
            if (ViewModel.Options.PassedOrderItems != null)
            {
                if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.Qunatity || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.QuantityManual)
                {
                    removeQuantitiesFromWarehouses(list);
                }
                if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDelivery || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
                {
                    removeFromDeliveries(list);
                }
            }

            if (ViewModel.PreferencesService.OnlyInStock)
            {
                // Only articles with zero or negative stock are removed; services stay in the list
                // whatever their quantity.
                list.RemoveAll(x => x.Product.Quantity <= 0 && x.Product.Type == MH_ProductType.Article);
            }
            return list;
        }

        /// <summary>
        /// For the delivery-indication reservation types, copies each product's deliveries into the
        /// row through the delivery mapper. Other types leave ProductDeliveries untouched.
        /// </summary>
        private void findAllDeliveries(List<OrderItem> items)
        {
            if (ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDelivery && ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
            {
                return;
            }

            foreach (var orderItemModel in items)
            {
                List<ProductDelivery> deliveries = orderItemModel.Product.ProductDeliveries;
                orderItemModel.ProductDeliveries = ViewModel.ProductDeliveryMapper.Map(deliveries);
            }
        }

        /// <summary>
        /// For the quantity reservation types, fills each row's warehouse quantities. The
        /// reservation-creation setting decides whether all warehouses or only the default one are
        /// shown.
        /// </summary>
        private void findAllWarehouseQuantities(List<OrderItem> items)
        {
            if (ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.Qunatity && ViewModel.PreferencesService.OrderReservationType != MH_DocumentReservationType.QuantityManual)
            {
                return;
            }

            foreach (var orderItemModel in items)
            {
                if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                {
                    // Warehouse hierarchy mode: all warehouses, ordered by WarehouseValidity
                    // ascending.
                    var warehousesQuantity = orderItemModel.Product.WarehousesQuantities.OrderBy(x => x.WarehouseValidity).ToList();
                    orderItemModel.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehousesQuantity.ToList());
                }
                else if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                {
                    // Default warehouse mode keeps only the entry whose WarehouseId equals the
                    // preferred default. Any other creation type leaves WarehousesQuantities
                    // unset.
                    var warehousesQuantity = orderItemModel.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                    orderItemModel.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehousesQuantity);
                }
            }
        }

        /// <summary>
        /// Lowers each delivery's Stock by what the document's items already selected from it.
        /// Example: stock 10 with 4 selected gives 6. Deliveries are matched by DeliveryId and
        /// unknown ids are skipped; several document items for the same product subtract
        /// cumulatively.
        /// </summary>
        private void removeFromDeliveries(List<OrderItem> items)
        {
            foreach (var orderItem in ViewModel.Options.PassedOrderItems)
            {
                foreach (var productItemModel in items)
                {
                    if (orderItem.Product.Id == productItemModel.Product.Id
                        && !productItemModel.ProductDeliveries.IsNullOrEmpty()
                        && !orderItem.SelectedDeliveries.IsNullOrEmpty())
                    {
                        foreach (var delivery in orderItem.SelectedDeliveries)
                        {
                            ProductDeliveryItem productDeliveryItem = productItemModel.ProductDeliveries.FirstOrDefault(x => x.DeliveryId == delivery.DeliveryId);
                            if (productDeliveryItem != null)
                            {
                                productDeliveryItem.Stock -= delivery.Quantity;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Consumes each document item's quantity from the product's warehouses in the order they
        /// are stored. It then rebuilds the row's mapped warehouse list from the reduced values,
        /// replacing what findAllWarehouseQuantities produced.
        /// </summary>
        private void removeQuantitiesFromWarehouses(List<OrderItem> items)
        {
            foreach (var orderItemModel in ViewModel.Options.PassedOrderItems)
            {
                // Items with quantity 0 reserve nothing and are skipped.
                if (orderItemModel.Quantity == 0)
                {
                    continue;
                }
                foreach (var productItemModel in items)
                {
                    if (orderItemModel.Product.Id == productItemModel.Product.Id)
                    {
                        decimal quantity = orderItemModel.Quantity;
                        foreach (var quantityWarehouseItemModel in productItemModel.Product.WarehousesQuantities)
                        {
                            // Example: warehouses holding 3 and 5 with a document quantity of 4
                            // become 0 and 4. If all warehouses together hold less, each drops to
                            // 0 and the remainder is not carried anywhere.
                            if (quantityWarehouseItemModel.HandelQuantity >= quantity)
                            {
                                quantityWarehouseItemModel.HandelQuantity -= quantity;
                                quantity = 0;
                                break;
                            }
                            else
                            {
                                quantity -= quantityWarehouseItemModel.HandelQuantity;
                                quantityWarehouseItemModel.HandelQuantity = 0;
                            }
                        }

                        // Same selection as findAllWarehouseQuantities, applied to the reduced
                        // product quantities.
                        if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                        {
                            var warehousesQuantity = productItemModel.Product.WarehousesQuantities.OrderBy(x => x.WarehouseValidity).ToList();
                            productItemModel.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehousesQuantity.ToList());
                        }
                        else if (ViewModel.PreferencesService.TypeOfOrderReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                        {
                            var warehousesQuantity = productItemModel.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                            productItemModel.WarehousesQuantities = ViewModel.ProductQuantityMapper.Map(warehousesQuantity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the product synchronization screen and waits for it to close. It then reloads the
        /// categories and the first page with the current phrase, rebuilds the adapter, refreshes
        /// the last sync label and enables the OK button.
        /// </summary>
        private async void SyncButton_Click(object sender, EventArgs e)
        {
            var job = ViewModel.SyncTypeProvider.GetProducts();
            await ViewModel.NavigationService.Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(job);
            ViewModel.LoadCategories();
            // Keeps the current spinner position if it still exists in the reloaded categories.
            // Otherwise it selects the first entry, which raises CategorySpinner_ItemSelected and
            // reloads through that path as well.
            int currentCategory = categorySpinner.SelectedItemPosition;
            if (currentCategory >= 0)
            {
                if (currentCategory < ViewModel.CategoriesList.Count)
                {
                    selectedCategory = categorySpinner.ItemsSource.Cast<Object>().ToList()[currentCategory] as SpinnerItem;
                }
                else
                {
                    categorySpinner.SetSelection(0);
                }
            }
            if (lastSearchedWord.IsNullOrEmpty())
            {
                // A null category falls back to id 0 in both branches.
                ViewModel.ProductList = await getProducts(0, visibleThreshold, selectedCategory?.Id ?? 0);
            }
            else
            {

                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory?.Id ?? 0);
            }
            setupAdapter(ViewModel.ProductList);
            DateTime? lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.Products);
            if (lastSyncDate != null)
            {
                lastSyncDateTextView.Text = ((DateTime) lastSyncDate).ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
            }
            else
            {
                lastSyncDateTextView.Text = string.Empty;
            }

            okButton.Enabled = true;
        }

        /// <summary>
        /// Reloads for the chosen category unless the pending-items dialog vetoes it, in which case
        /// the spinner is put back on the previous category.
        /// </summary>
        private async void CategorySpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Consumes the event caused by the programmatic SetSelection below, then clears the
            // flag so the next real selection is handled.
            if (stopSpinerSelectEvent)
            {
                stopSpinerSelectEvent = false;
                return;
            }

            bool idDialog = await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, ViewModel.Options.AdapterMode);
            if (idDialog)
            {
                // Finds the previous category by id in CategoriesList and selects its index again.
                // The flag is set first so that this selection does not reopen the dialog.
                SpinnerItem selected = ViewModel.CategoriesList
                 .FirstOrDefault(x => x.Id == selectedCategory.Id);
                int index = ViewModel.CategoriesList.IndexOf(selected);
                stopSpinerSelectEvent = true;
                categorySpinner.SetSelection(index);
                return;
            }

            // Reads the item at the reported position from the spinner's own ItemsSource; a
            // non-SpinnerItem entry is ignored.
            SpinnerItem spinerItem = categorySpinner.ItemsSource.Cast<Object>().ToList()[e.Position] as SpinnerItem;
            if (spinerItem != null)
            {
                selectedCategory = spinerItem;
                onSelectedCategory();
            }
        }

        /// <summary>
        /// Reloads the first page for selectedCategory, using the search phrase when there is one.
        /// It is async void, so callers continue without waiting for it.
        /// </summary>
        private async void onSelectedCategory()
        {
            if (selectedCategory == null)
            {
                return;
            }

            // Cleared so that a later OpenSearchOptionsView only reloads when the filter is edited
            // again.
            ViewModel.ProductFilter.IsEdited = false;

            progressView.Visibility = ViewStates.Visible;

            if (lastSearchedWord != null && lastSearchedWord.Length > 0)
            {
                // search is not awaited; it sets ViewModel.ProductList and the adapter on its own
                // once its query finishes.
                search(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
            }
            else
            {
                if (lastSearchedWord.IsNullOrEmpty())
                {
                    ViewModel.ProductList = await getProducts(0, visibleThreshold, selectedCategory.Id);
                }
                else
                {
                    ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
                }

                setupAdapter(ViewModel.ProductList);
            }

            progressView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Runs a search when the keyboard's Search action is pressed with text that differs from
        /// the last searched phrase. The keyboard is hidden first even if the search is then
        /// skipped.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                ViewModel.KeyboardService.Hide();
            }

            // Pressing Search again on the same phrase does not query a second time.
            if (String.Equals(searchField.Text, lastSearchedWord))
            {
                return;
            }

            if (selectedCategory == null)
            {
                return;
            }

            bool idDialog = await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedOrderItems, ViewModel.Options.AdapterMode);
            if (idDialog)
            {
                return;
            }

            // Any action other than Search is left unhandled, so the system still processes it.
            e.Handled = false;
            if (e.ActionId == ImeAction.Search)
            {
                progressView.Visibility = ViewStates.Visible;

                // Stored as typed, without the trimming that SearchField_TextChanged applies.
                lastSearchedWord = searchField.Text;
                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
                setupAdapter(ViewModel.ProductList);
                // Marks the Search action as consumed once the results are shown.
                e.Handled = true;

                progressView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Loads the first page for a phrase, shows it and hides the keyboard; it is fired without
        /// being awaited from onSelectedCategory.
        /// </summary>
        private async void search(string phase, int indexFrom, int count, int categoryId)
        {
            ViewModel.ProductList = await getProducts(phase, indexFrom, count, categoryId);
            setupAdapter(ViewModel.ProductList);

            ViewModel.KeyboardService.Hide();
        }

        // display full size image for single product
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            // The dialog and its close handler are created only once; later calls reuse them.
            if (dialog == null)
            {
                var dialogBuilder = new AlertDialog.Builder(this);
                View customView = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_fullscreen_image, null);
                dialogBuilder.SetView(customView);

                dialog = dialogBuilder.Create();

                var cancelBtn = customView.FindViewById<ImageButton>(Resource.Id.closeImageBtn);
                cancelBtn.Click += (s, e) =>
                {
                    dialog.Dismiss();
                };
            }

            // Shown before the image view is looked up, so the dialog's content view has been
            // installed when FindViewById runs.
            dialog.Show();
            ImageView imageView = (ImageView)dialog.FindViewById(Resource.Id.productImage);
            if (bytes != null)
            {
                // Using BitmapFactory to decode the byte array
                var options = new BitmapFactory.Options
                {
                    InJustDecodeBounds = false,
                    InPreferredConfig = Bitmap.Config.Rgb565
                };
                Bitmap bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);
                imageView.SetImageBitmap(bitmap);
            }
            else
            {
                // Without image data, articles and services each get their own placeholder; any
                // other type keeps whatever image the view already held.
                if (type == MH_ProductType.Article)
                {
                    imageView.SetImageResource(Resource.Drawable.no_image_big);
                }

                if (type == MH_ProductType.Service)
                {
                    imageView.SetImageResource(Resource.Drawable.no_image_big_service);
                }
            }
        }

        /// <summary>
        /// Dismisses any dialog still showing before the activity goes away. A failure there is
        /// logged, and base.OnDestroy still runs.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                if (dialogBarcode != null && dialogBarcode.IsShowing)
                {
                    dialogBarcode.Dismiss();
                }
                if (dialog != null && dialog.IsShowing)
                {
                    dialog.Dismiss();
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("OrderProductsView", ex.Message);
            }
            base.OnDestroy();
        }

        public void ShowOptionsDialogFor(OrderItem oi, int position)
        {
        }

        public void ItemsChanged(List<OrderItem> items)
        {
        }

        /// <summary>
        /// Persists the current phrase so OnCreate can restore it from the bundle.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("lastSearchedWord", lastSearchedWord);
        }

        #region IOrderProductListItemListener methods
        /// <summary>
        /// Refreshes deliveries and quantities for the whole visible list, then opens an action
        /// dialog for the clicked row. The ids 1, 5, 3, 2 and 4 are attached in that display order.
        /// </summary>
        public void OnItemClick(OrderItem orderItem)
        {
            SetDeliveries(ViewModel.ProductList);
            SetQuantities(ViewModel.ProductList);

            List<GridItem> items = new List<GridItem>();
            // Delivery selection is offered only in Positions mode with a delivery-indication
            // reservation type.
            if (ViewModel.Options.AdapterMode == AdapterModes.Positions)
            {
                if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDelivery || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
                {
                    items.Add(new GridItem { Id = 1, Title = ViewModel.ResourceService.GetString("selectDelivery"), ClickAction = () => SelectDeliveryDocuments(orderItem) });
                }
            }

            // Warehouse quantity selection is offered only in Positions mode with a quantity
            // reservation type.
            if (ViewModel.Options.AdapterMode == AdapterModes.Positions)
            {
                if (ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.Qunatity || ViewModel.PreferencesService.OrderReservationType == MH_DocumentReservationType.QuantityManual)
                {
                    items.Add(new GridItem { Id = 5, Title = ViewModel.ResourceService.GetString("selectWarhouseQuantity"), ClickAction = () => SelectQuantitiesDocuments(orderItem) });
                }
            }

            items.Add(new GridItem { Id = 3, Title = ViewModel.ResourceService.GetString("showBarcode"), ClickAction = () => ShowProductBarCode(orderItem) });

            items.Add(new GridItem() { Id = 2, Title = ViewModel.ResourceService.GetString("details"), ClickAction = () => GoToProductDetails(orderItem) });
            // The cancel entry has no action, so choosing it only closes the dialog.
            items.Add(new GridItem() { Id = 4, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items);
        }

        /// <summary>
        /// LastSale mode opens the details as a shipping document and all other modes as an order;
        /// the navigation is not awaited.
        /// </summary>
        private void GoToProductDetails(OrderItem orderItem)
        {
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter() { ProductId = orderItem.ProductId, DocumentType = ViewModel.Options.AdapterMode == AdapterModes.LastSale ? DocumentType.ShippingDocument : DocumentType.Order });
        }

        /// <summary>
        /// Shows the product's barcode as an EAN-13 image in a reusable dialog, or an error message
        /// when no image can be generated.
        /// </summary>
        private void ShowProductBarCode(OrderItem orderItem)
        {
            if (dialogBarcode == null)
            {
                var dialogBuilder = new AlertDialog.Builder(this);
                View customView = LayoutInflater.From(this).Inflate(Resource.Layout.dialog_product_barcode, null);
                dialogBuilder.SetView(customView);

                dialogBarcode = dialogBuilder.Create();

                var cancelBtn = customView.FindViewById<ImageButton>(Resource.Id.closeImageBtn);
                cancelBtn.Click += (s, e) =>
                {
                    dialogBarcode.Dismiss();
                };
            }

            // Whitespace is stripped before encoding, so "590 1234 123457" becomes
            // "5901234123457". A missing product or barcode yields an empty string.
            string ean = Regex.Replace(orderItem?.Product?.BarCode ?? string.Empty, @"\s+", "");
            using (Bitmap image = barcodeGeneratorService.GenerateBarcode(ean, BarcodeFormat.EAN_13, 450, 650))
            {
                // No image means generation failed. The message quotes the raw barcode, and the
                // dialog is not shown.
                if (image == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} \"{orderItem?.Product?.BarCode}\"");
                    return;
                }
                dialogBarcode.Show();

                ImageView imageView = (ImageView)dialogBarcode.FindViewById(Resource.Id.productImage);
                TextView barcodeTextView = (TextView)dialogBarcode.FindViewById(Resource.Id.barcodeTextView);
                imageView.SetImageBitmap(image);
                // The label shows the barcode as stored, spaces included.
                barcodeTextView.Text = orderItem.Product?.BarCode;
            }

        }

        /// <summary>
        /// Opens delivery selection for a row that has deliveries, then rebuilds the list and
        /// scrolls to the returned product. Without deliveries it shows a message that differs for
        /// services and articles.
        /// </summary>
        public async void SelectDeliveryDocuments(OrderItem orderItem)
        {
            if (orderItem.ProductDeliveries.IsNullOrEmpty())
            {
                if (orderItem.Product.Type == MH_ProductType.Service)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableDeliveriesForService"));
                }
                else
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableDeliveries"));
                }

                return;
            }

            OrderItem selectedOrderItem = await ViewModel.SelectDeliveryDocuments(orderItem);
            setupAdapter(ViewModel.ProductList, selectedOrderItem.ProductId);
        }

        /// <summary>
        /// Same flow as SelectDeliveryDocuments, but for warehouse quantities.
        /// </summary>
        public async void SelectQuantitiesDocuments(OrderItem orderItem)
        {
            if (orderItem.WarehousesQuantities.IsNullOrEmpty())
            {
                if (orderItem.Product.Type == MH_ProductType.Service)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehousesForService"));
                }
                else
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehouses"));
                }

                return;
            }
            OrderItem selectedOrderItem = await ViewModel.SelectQuantitiesDocuments(orderItem);
            setupAdapter(ViewModel.ProductList, selectedOrderItem.ProductId);
        }

        /// <summary>
        /// Delegates to the view model's delivery service; it is called on AdditionalProductList
        /// after picking and on ProductList before the row action dialog.
        /// </summary>
        public void SetDeliveries(List<OrderItem> orderItems)
        {
            ViewModel.DeliveryService.SetDeliveries(orderItems);
        }

        /// <summary>
        /// Delegates to the view model's quantity service with the same callers as SetDeliveries.
        /// </summary>
        public void SetQuantities(List<OrderItem> orderItems)
        {
            ViewModel.QuantityService.SetQuantities(orderItems);
        }

        #endregion
    }
}
