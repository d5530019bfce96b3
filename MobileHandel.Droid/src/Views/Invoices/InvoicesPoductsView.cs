/*
 * Lists products for picking onto an invoice or order document. It pages them from
 * ProductDataAdapter ten at a time into a RecyclerView, filtered by a category spinner, search
 * text and a ProductFilter edited on another screen. Category changes, searches, syncs and
 * scrolling all load through a getProducts overload, which runs on a worker task and turns each
 * Product into an InvoicePosition with prices and stock; setupAdapter then shows the result.
 * lastSearchedWord and selectedCategory decide which overload is called, and many handlers first
 * await ProductService.AddingProductsToListDialog and stop if it returns true. Picked items reach
 * the view model through its OnProductPick and OnProductPickSpec events.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Util;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Invoices;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MobileHandel.Core.Enums.Extensions;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Core.ViewModels.Menus;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.ViewModels.Products;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Synchronization;

namespace MobileHandel.Droid.Views.Invoices
{
    [Activity(Label = "InvoicesProducts", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class InvoicesPoductsView : BaseView<InvoicesProductsViewModel>, IInvoiceProductListItemListener
    {
        /// <summary>
        /// Empty means browse mode (paged by category only); non-empty means search mode, and every
        /// loader picks the search overload of getProducts. It is saved in OnSaveInstanceState and
        /// restored in OnCreate.
        /// </summary>
        private string lastSearchedWord = "";

        private RecyclerView list;
        private InvoiceProductsAdapter adapter;
        /// <summary>
        /// Created together with the adapter on the first setupAdapter call and reused afterwards;
        /// it raises LastElementReached to request the next page.
        /// </summary>
        private XamarinRecyclerViewOnScrollListener scrollListener;
        
        private TextView lastSyncDateTextView;
        private MvxSpinner categorySpinner;
        private AlertDialog dialog;
        private AlertDialog dialogBarcode;
        private ImageView syncButton;
        private EditText searchField;
        private ImageButton clearSearchButton;
        private Button okButton;
        private View progressView;
        private TextView noItemsLabel;
        private ImageView searchOptionButton;

        /// <summary>
        /// Bound to the main looper in OnCreate so page-load results from
        /// OnScrollListener_OnLoadMore are applied to views on the UI thread.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// Serves both as the page size for every paged getProducts call and as the scroll
        /// listener's threshold, so pages are ten items long.
        /// </summary>
        private const int visibleThreshold = 10;

        /// <summary>
        /// Stays null until the spinner reports a selection; the search handlers return early while
        /// it is null, and its Id is the category passed to the paged loaders.
        /// </summary>
        private SpinnerItem selectedCategory;
        /// <summary>
        /// One-shot flag: set just before a programmatic SetSelection so that the ItemSelected
        /// event it raises is swallowed once and then cleared.
        /// </summary>
        private bool stopSpinerSelectEvent;

        private IBarcodeGeneratorService _barcodeGeneratorService;
        /// <summary>
        /// Each service property below resolves its service from the MvvmCross IoC container on
        /// first access and caches it in the backing field, so later reads reuse the same instance.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService => _barcodeGeneratorService ?? (_barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>());

        private IDateTimeFormatProvider _dateTimeFormatProvider;
        private IDateTimeFormatProvider dateTimeFormatProvider => _dateTimeFormatProvider ?? (_dateTimeFormatProvider = Mvx.IoCProvider.Resolve<IDateTimeFormatProvider>());

        private ISynchronizationTypeService _synchronizationTypeService;
        private ISynchronizationTypeService? synchronizationTypeService => _synchronizationTypeService ?? (_synchronizationTypeService = Mvx.IoCProvider.Resolve<ISynchronizationTypeService>());

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.InvoicesProducts);

            // Must run before any handler is attached, since every field used below is filled by
            // bindViews.
            bindViews();

            handler = new Handler(Looper.MainLooper);

            categorySpinner.ItemSelected += CategorySpinner_ItemSelected;
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            clearSearchButton.Click += ClearSearchButton_Click;
            searchOptionButton.Click += OpenSearchOptionsView;

            // The resource id for AddButton is read by reflection from the generated
            // Resource.String class, and its text is loaded through the current activity.
            int okButtonTextId = (int)typeof(Resource.String).GetField("AddButton").GetValue(null);
            okButton.Text = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.GetString(okButtonTextId);

            // Without a view model no pick events are wired, the sync date stays blank and the
            // sync button has no click handler.
            if (ViewModel != null)
            {
                // The view model raises these events when the user confirms; OkButton_Click adds
                // the checked items and AddFilteredProducts adds everything that matches the
                // current filter.
                ViewModel.OnProductPick += OkButton_Click;
                ViewModel.OnProductPickSpec += AddFilteredProducts;

                // Shows when the invoice-update sync last ran, or a blank label if it never ran;
                // SyncButton_Click refreshes the label the same way.
                var lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.InvoiceUpdate);
                if (lastSyncDate.HasValue)
                {
                    lastSyncDateTextView.Text = lastSyncDate.Value.ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
                }
                else
                {
                    lastSyncDateTextView.Text = string.Empty;
                }
                syncButton.Click += SyncButton_Click;
            }

            if (bundle != null)
            {
                // Restores the search word after recreation, for example after process death.
                lastSearchedWord = bundle.GetString("lastSearchedWord") ?? "";
            }

        }
        #region scrollListenerEvents        

        /// <summary>
        /// Handles two cases: clearing the field leaves search mode and reloads the category, while
        /// typing at least SearchAutomaticallyAfter characters searches without waiting for the
        /// keyboard action.
        /// </summary>
        private async void SearchField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (e.Text == null || e.Text.Count() == 0)
            {
                // Clearing a field whose search was never applied (lastSearchedWord already empty)
                // does not reload, which avoids a needless request.
                if (!string.Equals(searchField.Text, lastSearchedWord))
                {
                    lastSearchedWord = string.Empty;
                    onSelectedCategory();
                }
            }

            // A visible progressView acts as the busy flag, so keystrokes typed while a load is
            // running do not start overlapping searches.
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressView.Visibility == ViewStates.Gone && selectedCategory != null)
            {
                // A true result aborts the search, leaving the current list and its checked items
                // in place.
                if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
                {
                    return;
                }
                progressView.Visibility = ViewStates.Visible;
                // Trailing spaces are trimmed, so "milk " searches the same as "milk".
                lastSearchedWord = searchField.Text.TrimEnd();
                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);

                setupAdapter(ViewModel.ProductList, 0);

                progressView.Visibility = ViewStates.Gone;
            }
        }
        #endregion scrollListenerEvents

        /// <summary>
        /// Hooked to ViewModel.OnProductPick. In Orders and OrdersSpec modes the adapter's checked
        /// items are first merged into AdditionalProductList and their deliveries and quantities
        /// recalculated; in other modes the list is passed on unchanged.
        /// </summary>
        private async Task OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ViewModel.Options.AdapterMode == AdapterModes.Orders || ViewModel.Options.AdapterMode == AdapterModes.OrdersSpec)
                {
                    await ViewModel.ProductService.AddProductsToOrderList(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode);

                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
                }
            }
            catch (ArgumentNullException ex)
            {
                Android.Util.Log.Error("InvoiceProductsView_OkButton_Click", ex.Message);
            }
            ViewModel.AddProducts(ViewModel.AdditionalProductList);
        }

        /// <summary>
        /// Hooked to ViewModel.OnProductPickSpec. Unlike the OK path, it uses the unpaged
        /// getProducts overloads to load every product that matches the current category and search
        /// word, not just the loaded pages. Each item gets a quantity of one before verification.
        /// </summary>
        public async Task AddFilteredProducts(object sender, EventArgs e)
        {
            try
            {
                ViewModel.UserDialogs.ShowLoading(ViewModel.ResourceService.GetString("Adding_products"));

                List<InvoicePosition> items = new List<InvoicePosition>();

                // With no category selected, category id 0 is passed.
                if (lastSearchedWord.IsNullOrEmpty())
                {
                    items = await getProducts(selectedCategory?.Id ?? 0);
                }
                else
                {
                    items = await getProducts(lastSearchedWord, selectedCategory?.Id ?? 0);
                }

                foreach (InvoicePosition item in items)
                {
                    item.Quantity = decimal.One;
                }

                // The verification service returns the list used from here on, so items it adjusts
                // or removes do not reach the order list.
                items = ViewModel.DocumentQuantityVerificationService.VerifyPositions(items);

                items.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.PositionName))
                    {
                        // Positions without a name fall back to the product's own name, then to
                        // ProductName.
                        x.PositionName = x.Product?.Name ?? x.ProductName;
                    }
                });

                if (ViewModel.Options.AdapterMode == AdapterModes.Orders || ViewModel.Options.AdapterMode == AdapterModes.OrdersSpec)
                {
                    await ViewModel.ProductService.AddProductsToOrderList(items, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode);

                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
                }
            }
            catch (ArgumentNullException ex)
            {
                Android.Util.Log.Error("InvoiceProductsView_AddFiltered_Click", ex.Message);
            }
            ViewModel.AddProducts(ViewModel.AdditionalProductList);
        }


        /// <summary>
        /// Clearing the text raises SearchField_TextChanged with empty text, which does the actual
        /// reload.
        /// </summary>
        private async void ClearSearchButton_Click(object sender, EventArgs e)
        {
            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                return;
            }

            searchField.Text = string.Empty;
        }

        /// <summary>
        /// Awaits the filter screen's result. A null result (screen closed without one) or an
        /// unedited filter leaves the list unchanged; an edited one replaces
        /// ViewModel.ProductFilter and reloads the first page.
        /// </summary>
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            var filterModel = await ViewModel.NavigationService.Navigate<ProductFilterViewModel, ProductFilterModel, ProductFilterModel>(ViewModel.ProductFilter);
            if (filterModel == null)
                return;

            if (filterModel.IsEdited)
            {
                ViewModel.ProductFilter = filterModel;
                onSelectedCategory();
            }
        }

        private void bindViews()
        {
            lastSyncDateTextView = FindViewById<TextView>(Resource.Id.invoiceUpdate_date);
            syncButton = FindViewById<ImageView>(Resource.Id.search_and_select_toolbar_infoIconView);
            categorySpinner = FindViewById<MvxSpinner>(Resource.Id.invoice_category_spiner);
            list = FindViewById<RecyclerView>(Resource.Id.invoice_list_recycler_view);
            searchField = FindViewById<EditText>(Resource.Id.invoice_search_product_edittext);
            clearSearchButton = FindViewById<ImageButton>(Resource.Id.invoice_search_product_button);
            okButton = FindViewById<Button>(Resource.Id.invoices_add_product_button);
            progressView = FindViewById<View>(Resource.Id.invoices_products_recycler_progress);
            noItemsLabel = FindViewById<TextView>(Resource.Id.recipt_menu_noItemsLabel);
            searchOptionButton = FindViewById<ImageView>(Resource.Id.invoice_search_option_imageView);
        }

        /// <summary>
        /// Shows items in the list; productId selects which row to scroll to, and 0 scrolls to the
        /// top. The first call creates the adapter, layout manager and scroll listener, and later
        /// calls swap the items into the same adapter.
        /// </summary>
        private void setupAdapter(List<InvoicePosition> items, int productId)
        {
            if (items == null)
            {
                return;
            }

            var marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model;
            // A placeholder entry is put at index 0 of the marketing-action choices. The default
            // is the action whose Id equals DefaultMarketingActionId, or null if none matches.
            marketingActions.Insert(0, new MarketingAction() { Code = "Brak", DateFrom = DateTime.MinValue, DateTo = null });
            var marketingActionDefault = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);

            var priceBelowMinimum = ViewModel.PriceBelowMinimumReasonDataAdapter.GetAll()?.Model;
            // An entry with Id 0 and the localized individualReason label heads the below-minimum
            // reason choices.
            priceBelowMinimum.Insert(0, new PriceBelowMinimumReason() { Id = 0, Code = ViewModel.ResourceService.GetString("individualReason"), Name = string.Empty });

            // OrdersSpec positions always carry a price of 0.01. This repeats the override made in
            // getReciptItemsFromProducts, so lists set back through here also keep it.
            if (ViewModel.Options.AdapterMode == AdapterModes.OrdersSpec)
            {
                foreach (var item in items)
                {
                    item.ProductPriceNet = 0.01M;
                    item.ProductPriceGross = 0.01M;
                    item.ProductPriceGrossBeforeHMFDiscount = 0.01M;
                    item.ProductPriceNetBeforeHMFDiscount = 0.01M;
                }
            }

            if (adapter == null)
            {
                adapter = new InvoiceProductsAdapter(this,
                                                        items,
                                                        this,
                                                        ViewModel.Options.AdapterMode,
                                                        ViewModel.Options.GrossPrices,
                                                        ViewModel.Options.PriceType,
                                                        isAdditionalVisible: false,
                                                        ViewModel.PreferencesService,
                                                        marketingActions,
                                                        priceBelowMinimum,
                                                        marketingActionDefault,
                                                        ViewModel.Options.PriceListId,
                                                        ViewModel.Options.Contractor?.GetContractor(),
                                                        ViewModel.DocumentQuantityVerificationService);

                var layoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(layoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;

                list.SetLayoutManager(layoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                // Clearing IsLoading lets the listener ask for the next page after the list is
                // replaced.
                scrollListener.IsLoading = false;
                adapter.UpdatePriceBelowMinimumReasonsSpinner(priceBelowMinimum);
                adapter.UpdateMarketingActionsSpinner(marketingActions);
                adapter.SetItems(items);

                var index = 0;
                // Example: after a delivery is chosen for product 42, the list scrolls to the row
                // whose ProductId is 42.
                if (productId != 0)
                {
                    index = items.FindIndex(x => x.ProductId == productId);
                }

                list.SmoothScrollToPosition(index);

                adapter.NotifyDataSetChanged();
            }

            // Re-enabled on every refresh, because paging is switched off when a page comes back
            // short or empty.
            scrollListener.LoadMoreEnabled = true;
            // The empty-state label is shown only when the list has no rows.
            noItemsLabel.Visibility = items.Count > 0
                                      ? ViewStates.Gone
                                      : ViewStates.Visible;
        }

        //Generuje zdarzenie scroll z nową paczką danych
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            // The next page starts right after the last visible row. For example, last visible
            // index 9 requests ten items from index 10; if only 4 come back, further loading is
            // turned off.
            handler.Post(() => { progressView.Visibility = ViewStates.Visible; });
            List<InvoicePosition> itemsToAdd = new List<InvoicePosition>();

            if (lastSearchedWord.IsNullOrEmpty())
            {
                itemsToAdd = await getProducts(lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }
            else
            {
                itemsToAdd = await getProducts(lastSearchedWord, lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }

            // An empty page means the end of the data, so paging stops and IsLoading is left set.
            if (itemsToAdd.IsNullOrEmpty())
            {
                scrollListener.LoadMoreEnabled = false;
                handler.Post(() => { progressView.Visibility = ViewStates.Gone; });
                return;
            }

            if (itemsToAdd.Count() < visibleThreshold)
            {
                scrollListener.LoadMoreEnabled = false;
            }

            // Appending and clearing IsLoading are posted together to the main-looper handler, so
            // the listener cannot request again before the rows are added.
            handler.Post(() =>
            {
                adapter.AddItems(itemsToAdd);
                sender.IsLoading = false;
                progressView.Visibility = ViewStates.Gone;
            });
        }

        #region Methdos for getting and filtering products
        /// <summary>
        /// Paged browse: fromIndex and count are passed straight to the data adapter, with no
        /// search phrase. The query and the conversion run inside Task.Run, off the UI thread.
        /// </summary>
        private async Task<List<InvoicePosition>> getProducts(int fromIndex, int count, int categoryId)
        {
            return await Task<List<InvoicePosition>>.Run(() => getReciptItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(fromIndex, count, categoryId, ViewModel.PreferencesService.TypeOfInvoiceReservation, ViewModel.PreferencesService.OnlyInStock,
                                                            ViewModel.ProductFilter, null)?.Model));
        }

        /// <summary>
        /// Paged search with searchPhase as the phrase; otherwise the same as the browse overload.
        /// </summary>
        private async Task<List<InvoicePosition>> getProducts(string searchPhase, int indexFrom, int count, int categoryId)
        {
            return await Task<List<InvoicePosition>>.Run(() => getReciptItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(indexFrom, count, categoryId, ViewModel.PreferencesService.TypeOfInvoiceReservation, ViewModel.PreferencesService.OnlyInStock,
                                                            ViewModel.ProductFilter, searchPhase)?.Model));
        }

        /// <summary>
        /// Unpaged overloads: these return every match for the category (and phrase, if given).
        /// Only AddFilteredProducts uses them.
        /// </summary>
        private async Task<List<InvoicePosition>> getProducts(int categoryId)
        {
            return await Task<List<InvoicePosition>>.Run(() => getReciptItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.PreferencesService.TypeOfInvoiceReservation, ViewModel.PreferencesService.OnlyInStock,
                                                            ViewModel.ProductFilter, null)?.Model));
        }

        private async Task<List<InvoicePosition>> getProducts(string searchPhase, int categoryId)
        {
            return await Task<List<InvoicePosition>>.Run(() => getReciptItemsFromProducts(ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.PreferencesService.TypeOfInvoiceReservation, ViewModel.PreferencesService.OnlyInStock,
                                                            ViewModel.ProductFilter, searchPhase)?.Model));
        }

        /// <summary>
        /// Converts each product into an InvoicePosition. It sets prices by adapter mode, attaches
        /// delivery or warehouse stock and reduces that stock by what PassedReciptItems already
        /// reserve. With OnlyInStock, it also drops products that have no stock.
        /// </summary>
        private List<InvoicePosition> getReciptItemsFromProducts(List<Product> products)
        {
            var reciptItems = new List<InvoicePosition>();

            foreach (var product in products)
            {
                // Stays null except in the default-price branch, so OrdersAdmin and OrdersSpec
                // items always go through CalculatePricesFromNet below.
                Price priceGross = null;

                var reciptItem = new InvoicePosition();
                if (ViewModel.Options.AdapterMode == AdapterModes.OrdersAdmin)//sprawdzenie czy dodajemy produkty w admicie, wtedy nie ma mininalnej ceny
                {
                    reciptItem.Product = product;
                    reciptItem.ProductId = product.Id;
                    reciptItem.ProductName = product.Name;
                    reciptItem.ProductCode = product.Code;
                    reciptItem.ProductPriceNet = 0.00M;
                    reciptItem.ProductMinimumPrice = 0.00M;
                }
                else
                {
                    reciptItem.Product = product;
                    reciptItem.ProductId = product.Id;
                    reciptItem.ProductName = product.Name;
                    reciptItem.ProductCode = product.Code;
                    if (ViewModel.Options.AdapterMode == AdapterModes.OrdersSpec)
                    {
                        reciptItem.ProductPriceNet = 0.01M;
                        reciptItem.ProductPriceGross = 0.01M;
                        reciptItem.ProductPriceGrossBeforeHMFDiscount = 0.01M;
                        reciptItem.ProductPriceNetBeforeHMFDiscount = 0.01M;
                        reciptItem.ProductMinimumPrice = 0.01M;
                    }
                    else
                    {
                        // The default price depends on price type, price list and contractor.
                        var defaultPrice = product.getDefaultPrice(ViewModel.Options.PriceType, ViewModel.Options.PriceListId, ViewModel.Options.Contractor?.GetContractor());

                        priceGross = defaultPrice.Price;
                        var priceGrossBeforeHMFDiscount = defaultPrice.PriceBeforeHMFDiscounts;

                        // If either the price or its value before HMF discounts is missing, all
                        // four prices are zero and no discounts are attached.
                        if (priceGross == null || priceGrossBeforeHMFDiscount == null)
                        {
                            reciptItem.ProductPriceNet = decimal.Zero;
                            reciptItem.ProductPriceGross = decimal.Zero;
                            reciptItem.ProductPriceNetBeforeHMFDiscount = decimal.Zero;
                            reciptItem.ProductPriceGrossBeforeHMFDiscount = decimal.Zero;
                        }
                        else
                        {
                            // The stored price is filled into the gross or the net fields,
                            // depending on its PriceKind; the other side is computed by
                            // PositionValueService below.
                            if (priceGross.PriceKind == MH_PriceKind.Gross)
                            {
                                reciptItem.ProductPriceGross = priceGross.Value;
                                reciptItem.ProductPriceGrossBeforeHMFDiscount = priceGrossBeforeHMFDiscount.Value;
                            }
                            else
                            {
                                reciptItem.ProductPriceNet = priceGross.Value;
                                reciptItem.ProductPriceNetBeforeHMFDiscount = priceGrossBeforeHMFDiscount.Value;
                            }

                            reciptItem.DiscountList = defaultPrice.Discounts;
                        }

                        reciptItem.ProductMinimumPrice = product.getMinimumPrice(ViewModel.Options.PriceType, ViewModel.Options.GrossPrices);

                        // The contractor's last price is looked up only when virtual price lists
                        // are on and a contractor is set.
                        if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Options.Contractor != null)
                        {
                            reciptItem.LastProductPrice = product.getLastPrice(ViewModel.Options.Contractor.Id, ViewModel.Options.GrossPrices);
                        }
                    }
                }

                // A gross price of 12.30, for example, is set as ProductPriceGross and the net
                // fields are derived from it. Net prices, zero prices and the admin and spec cases
                // are derived from the net side.
                if (priceGross != null && priceGross.PriceKind == MH_PriceKind.Gross)
                {
                    ViewModel.PositionValueService.CalculatePricesFromGross(reciptItem, ViewModel.Options.GrossPrices);
                }
                else
                {
                    ViewModel.PositionValueService.CalculatePricesFromNet(reciptItem, ViewModel.Options.GrossPrices);
                }

                reciptItems.Add(reciptItem);
            }
           
            // Each helper checks the reservation type and returns at once if it does not apply, so
            // at most one of them fills data for a given item.
            findAllDeliveries(reciptItems);
            findAllWarehouseQuantities(reciptItems);

            // Items already on the document (PassedReciptItems) are subtracted from the stock just
            // attached. Warehouse reservation types reduce warehouse quantities, and front
            // reservation types reduce delivery stock.
            if (ViewModel.Options.PassedReciptItems != null) 
            {
                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseProduct ||
                    ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseProductWithDiscounts)
                {
                    removeQuantitiesFromWarehouses(reciptItems);
                }

                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseFront ||
                    ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseFrontWithDiscounts)
                {
                    removeFromDeliveries(reciptItems);   
                }
            }

            // Only goods are filtered out; services are kept even with zero warehouse quantity.
            if (ViewModel.PreferencesService.OnlyInStock)
            {
                reciptItems.RemoveAll(x => x.Product.WarehouseQuantity <= Decimal.Zero && x.Product.Type == MH_ProductType.Product);
            }

            return reciptItems;
        }
        #endregion Methods for getting and filtering products

        #region WarehouseQuantityMethods
        /// <summary>
        /// Runs only for the front reservation types. It maps each product's deliveries into the
        /// position so that one can be chosen later through SelectDeliveryDocuments.
        /// </summary>
        private void findAllDeliveries(List<InvoicePosition> items)
        {
            if (ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.AtWarehouseFront &&
                ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.AtWarehouseFrontWithDiscounts)
            {
                return;
            }

            foreach (var item in items)
            {
                var deliveries = item.Product.ProductDeliveries;

                item.ProductDeliveries = ViewModel.ProductDeliveryMapper.MapInvoice(deliveries);
            }
        }

        /// <summary>
        /// Runs only for the warehouse reservation types. FullValidity maps every warehouse,
        /// ordered by ascending WarehouseValidity. YesFromDefaultWarehouse maps only
        /// DefaultWarehouseId. Any other reservation-create value leaves WarehousesQuantities
        /// unset.
        /// </summary>
        private void findAllWarehouseQuantities(List<InvoicePosition> items)
        {
            if (ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.AtWarehouseProduct &&
                ViewModel.PreferencesService.InvoiceReservationType != MH_DocumentReservationType.AtWarehouseProductWithDiscounts)
            {
                return;
            }

            foreach (var item in items)
            {
                if (ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.FullValidity)
                {
                    var orderedQiw = item.Product.WarehousesQuantities.OrderBy(x => x.WarehouseValidity).ToList();
                    item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(orderedQiw);
                }
                else if (ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.YesFromDefaultWarehouse)
                {
                    var qiw = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                    item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(qiw);
                }
            }
        }

        /// <summary>
        /// For each passed position, each selected delivery's quantity is subtracted from the
        /// matching delivery's Stock, matched by DeliveryId. For example, a stock of 20 with 5
        /// already selected shows 15. Deliveries with no match are ignored.
        /// </summary>
        private void removeFromDeliveries(List<InvoicePosition> items)
        {
            foreach(var reciptItem in ViewModel.Options.PassedReciptItems)
            {
                foreach(var item in items)
                {
                    if (reciptItem.Product.Id == item.Product.Id && !item.ProductDeliveries.IsNullOrEmpty() && !reciptItem.SelectedDeliveries.IsNullOrEmpty())
                    {
                        foreach(var delivery in reciptItem.SelectedDeliveries)
                        {
                            var matchingDelivery = item.ProductDeliveries.FirstOrDefault(x => x.DeliveryId == delivery.DeliveryId);

                            if (matchingDelivery != null)
                            {
                                matchingDelivery.Stock -= delivery.Quantity;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on the shared Product.WarehousesQuantities objects and then remaps them, so each
        /// position's WarehousesQuantities shows stock after the existing document positions.
        /// Positions with zero quantity are skipped.
        /// </summary>
        private void removeQuantitiesFromWarehouses(List<InvoicePosition> items)
        {
            
            // Consumes each passed position's quantity across the product's warehouses (only the
            // default one for YesFromDefaultWarehouse) in list
            // order, draining one before touching the next: needing 7 against stocks 5 and 10
            // leaves 0 and 8. Leftover need beyond the total stock is dropped.
            foreach(var reciptItem in ViewModel.Options.PassedReciptItems)
            {
                if (reciptItem.Quantity != 0)
                {
                    foreach(var item in items)
                    {
                        if (reciptItem.Product.Id == item.Product.Id)
                        {
                            var qty = reciptItem.Quantity;
                            
                            foreach(var qiw in item.Product.WarehousesQuantities.Where(x => ViewModel.PreferencesService.TypeOfInvoiceReservation != MH_ReservationCreate.YesFromDefaultWarehouse || x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId))
                            {
                                if (qiw.HandelQuantity >= qty)
                                {
                                    qiw.HandelQuantity -= qty;
                                    qty = 0;
                                    break;
                                }
                                else
                                {
                                    qty -= qiw.HandelQuantity;
                                    qiw.HandelQuantity = Decimal.Zero;
                                }
                            }

                            // The remapping repeats findAllWarehouseQuantities, because the mapped
                            // list was built before the quantities were reduced.
                            if (ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.FullValidity)
                            {
                                var orderedQiw = item.Product.WarehousesQuantities.OrderBy(x => x.WarehouseValidity).ToList();
                                item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(orderedQiw);
                            }
                            else if (ViewModel.PreferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.YesFromDefaultWarehouse)
                            {
                                var qiw = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();
                                item.WarehousesQuantities = ViewModel.InvoiceProductQuantityMapper.Map(qiw);
                            }
                        }
                    }
                }
            }
        }
        #endregion WarehouseQuantityMethods

        #region SpinnerEvents
        /// <summary>
        /// Opens the product synchronization screen and waits for it to close, then reloads
        /// categories and the first page for the current category and search word. It also
        /// refreshes the sync date and re-enables OK.
        /// </summary>
        private async void SyncButton_Click(object sender, EventArgs e)
        {
            var syncType = ViewModel.SyncTypeProvider.GetProducts();
            await ViewModel.NavigationService.Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(syncType);

            // If the spinner's position is past the end of CategoriesList, the selection is reset
            // to the first entry. In that case selectedCategory keeps its old value.
            var index = categorySpinner.SelectedItemPosition;

            if (index >= 0)
            {
                if (index < ViewModel.CategoriesList.Count)
                {
                    selectedCategory = categorySpinner.ItemsSource[index] as SpinnerItem;
                }
                else
                {
                    categorySpinner.SetSelection(0);
                }
            }

            ViewModel.LoadCategories();

            if (lastSearchedWord.IsNullOrEmpty())
            {
                ViewModel.ProductList = await getProducts(0, visibleThreshold, selectedCategory?.Id ?? 0);
            }
            else
            {
                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory?.Id ?? 0);
            }

            setupAdapter(ViewModel.ProductList, 0);

            var lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.InvoiceUpdate);
            if (lastSyncDate.HasValue)
            {
                lastSyncDateTextView.Text = lastSyncDate.Value.ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
            }
            else
            {
                lastSyncDateTextView.Text = string.Empty;
            }

            okButton.Enabled = true;
        }

        /// <summary>
        /// Changes the category, unless AddingProductsToListDialog returns true. In that case the
        /// spinner is put back on the previous category and the flag swallows the event this
        /// raises.
        /// </summary>
        private async void CategorySpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (stopSpinerSelectEvent)
            {
                stopSpinerSelectEvent = false;
                return;
            }

            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                // The previous category is found by Id in CategoriesList, and its position is
                // reselected.
                var oldCategory = ViewModel.CategoriesList.FirstOrDefault(x => x.Id == selectedCategory.Id);

                var position = ViewModel.CategoriesList.IndexOf(oldCategory);

                stopSpinerSelectEvent = true;
                categorySpinner.SetSelection(position);
                return;
            }

            var spinnerItem = categorySpinner.ItemsSource[e.Position];

            // Non-SpinnerItem entries are ignored and the category stays as it was.
            if (spinnerItem is SpinnerItem s)
            {
                selectedCategory = spinnerItem as SpinnerItem;
                onSelectedCategory();
            }
        }

        #endregion

        /// <summary>
        /// Reloads the first page for selectedCategory, using the search word when there is one. It
        /// does nothing before a category has been chosen.
        /// </summary>
        private async void onSelectedCategory()
        {
            if (selectedCategory == null)
            {
                return;
            }

            // Clearing IsEdited means that a later filter screen must edit the filter again before
            // OpenSearchOptionsView reloads.
            ViewModel.ProductFilter.IsEdited = false;

            progressView.Visibility = ViewStates.Visible;

            if (lastSearchedWord != null && lastSearchedWord.Length > 0)
            {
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

                setupAdapter(ViewModel.ProductList, 0);
            }

            progressView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Runs for any editor action, but only Done searches; the keyboard is hidden on Done even
        /// when nothing is searched.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
            {
                ViewModel.KeyboardService.Hide();
            }

            // Repeating the same search, or searching before a category is chosen, does nothing.
            if (string.Equals(searchField.Text, lastSearchedWord))
            {
                return;
            }

            if (selectedCategory == null)
            {
                return;
            }

            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                return;
            }

            // Non-Done actions are left unhandled so the system can process them.
            e.Handled = false;
            if (e.ActionId != Android.Views.InputMethods.ImeAction.Done)
            {
                return;
            }

            progressView.Visibility = ViewStates.Visible;

            // Unlike the auto-search in SearchField_TextChanged, the text is used without
            // trimming.
            lastSearchedWord = searchField.Text;
            ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);

            setupAdapter(ViewModel.ProductList, 0);

            e.Handled = true;
            progressView.Visibility = ViewStates.Gone;

        }

        /// <summary>
        /// Loads the first matching page, shows it at the top and hides the keyboard.
        /// </summary>
        private async void search(string phase, int indexFrom, int count, int categoryId)
        {
            ViewModel.ProductList = await getProducts(phase, indexFrom, count, categoryId);

            setupAdapter(ViewModel.ProductList, 0);
            ViewModel.KeyboardService.Hide();
        }

        /// <summary>
        /// The popup is built once and reused, and its close button dismisses it. Rgb565 decoding
        /// uses two bytes per pixel, half of ARGB_8888. Without bytes, a placeholder is shown for
        /// products and services; other types keep the previous image.
        /// </summary>
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                var builder = new AlertDialog.Builder(this);
                var root = LayoutInflater.From(this).Inflate(Resource.Layout.ProductImagePopup, null);
                builder.SetView(root);

                dialog = builder.Create();

                var exitButton = root.FindViewById<ImageButton>(Resource.Id.imageButtonAlert);
                exitButton.Click += (object s, EventArgs e) =>
                {
                    dialog.Dismiss();
                };
            }
            dialog.Show();

            // The image view is looked up after Show, once the dialog's content view exists.
            ImageView imageHolder = (ImageView)dialog.FindViewById(Resource.Id.imageAlert);

            if (bytes != null)
            {
                var image = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, new BitmapFactory.Options()
                {
                    InJustDecodeBounds = false,
                    InPreferredConfig = Bitmap.Config.Rgb565
                });

                imageHolder.SetImageBitmap(image);
            }
            else
            {
                switch (type)
                {
                    case MH_ProductType.Product:
                        imageHolder.SetImageResource(Resource.Drawable.product_close_up_placeholder);
                        break;
                    case MH_ProductType.Service:
                        imageHolder.SetImageResource(Resource.Drawable.service_close_up_placeholder);
                        break;
                }
            }
        }

        /// <summary>
        /// Dismisses either popup if it is still showing before the activity goes away; errors
        /// during dismissal are only logged.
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
            catch (System.Exception e)
            {
                Android.Util.Log.Error("OrderProductsView", e.Message);
            }

            base.OnDestroy();
        }

        /// <summary>
        /// Required by IInvoiceProductListItemListener; does nothing in this view.
        /// </summary>
        public void ShowOptionsDialogFor(InvoicePosition oi, int position)
        {
        }

        /// <summary>
        /// Required by IInvoiceProductListItemListener; changes to the item list are not handled
        /// here.
        /// </summary>
        public void ItemsChanged(List<InvoicePosition> items)
        {
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("lastSearchedWord", lastSearchedWord);
        }

        /// <summary>
        /// Recalculates deliveries and quantities for the loaded list, then offers actions for the
        /// tapped row. Orders mode adds delivery selection (front types) or warehouse quantity
        /// selection (warehouse types). Barcode, details and cancel always follow; cancel has no
        /// action.
        /// </summary>
        public void OnItemClick(InvoicePosition invoiceItem)
        {
            SetDeliveries(ViewModel.ProductList);
            SetQuantities(ViewModel.ProductList);

            var gridItems = new List<GridItem>();

            if (ViewModel.Options.AdapterMode == AdapterModes.Orders)
            {
                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseFront ||
                    ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseFrontWithDiscounts)
                {
                    gridItems.Add(new GridItem() { Id = 1, Title = ViewModel.ResourceService.GetString("selectDelivery"), ClickAction = () => SelectDeliveryDocuments(invoiceItem) });
                }
            }

            if (ViewModel.Options.AdapterMode == AdapterModes.Orders)
            {
                if (ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseProduct ||
                    ViewModel.PreferencesService.InvoiceReservationType == MH_DocumentReservationType.AtWarehouseProductWithDiscounts)
                {
                    gridItems.Add(new GridItem() { Id = 5, Title = ViewModel.ResourceService.GetString("selectWarhouseQuantity"), ClickAction = () => SelectQuantitiesDocuments(invoiceItem) });
                }
            }
            gridItems.Add(new GridItem() { Id = 3, Title = ViewModel.ResourceService.GetString("showBarcode"), ClickAction = () => ShowProductBarCode(invoiceItem) });
            gridItems.Add(new GridItem() { Id = 2, Title = ViewModel.ResourceService.GetString("details"), ClickAction = () => GoToProductDetails(invoiceItem) });

            gridItems.Add(new GridItem() { Id = 4, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"),
                                                                gridItems, true);
        }

        /// <summary>
        /// Opens product details in invoice context for the row's ProductId.
        /// </summary>
        private void GoToProductDetails(InvoicePosition orderItem)
        {
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter() { ProductId = orderItem.ProductId, DocumentType = DocumentType.Invoice });
        }

        /// <summary>
        /// The barcode popup is built once and reused. Whitespace is stripped before encoding, so
        /// "590 123" is encoded as "590123". If encoding fails, a message shows the raw barcode as
        /// stored.
        /// </summary>
        private void ShowProductBarCode(InvoicePosition reciptItem)
        {
            if (dialogBarcode == null)
            {
                var builder = new AlertDialog.Builder(this);
                var root = LayoutInflater.From(this).Inflate(Resource.Layout.BarcodeLayout, null);
                builder.SetView(root);

                dialogBarcode = builder.Create();

                var exitButton = root.FindViewById<ImageButton>(Resource.Id.imageButtonAlert);
                exitButton.Click += (object s, EventArgs e) =>
                {
                    dialogBarcode.Dismiss();
                };

            }

            var ean = Regex.Replace(reciptItem?.Product?.BarCode ?? string.Empty, @"\s+", "");

            // EAN-13 is requested at 450 by 650; a null bitmap means the text could not be
            // encoded.
            using (var bitmap = barcodeGeneratorService.GenerateBarcode(ean, ZXing.BarcodeFormat.EAN_13, 450, 650))
            {
                if (bitmap == null)
                {
                    ViewModel.DialogService.MessageDialog($@"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} ""{reciptItem?.Product?.BarCode}""");
                    return;
                }

                dialogBarcode.Show();
                ImageView imageView = (ImageView)dialogBarcode.FindViewById(Resource.Id.imageAlert);
                TextView barcodeText = (TextView)dialogBarcode.FindViewById(Resource.Id.textIamTable);
                imageView.SetImageBitmap(bitmap);
                barcodeText.Text = reciptItem.Product?.BarCode;
            }
        }

        /// <summary>
        /// A position without deliveries gets a service or product message and nothing else
        /// happens. Otherwise the view model handles the choice, and the list is refreshed and
        /// scrolled to the returned position's product.
        /// </summary>
        public async void SelectDeliveryDocuments(InvoicePosition reciptItem)
        {
            if (reciptItem.ProductDeliveries.IsNullOrEmpty())
            {
                if (reciptItem.Product.Type == MH_ProductType.Service)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableDeliveriesForService"));
                }
                else
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableDeliveries"));
                }

                return;
            }

            var invoicePositionsForAdapter = await ViewModel.SelectDeliveryDocuments(reciptItem);

            setupAdapter(ViewModel.ProductList, invoicePositionsForAdapter.ProductId);
        }

        /// <summary>
        /// Same flow as SelectDeliveryDocuments, but for warehouse quantities: an empty list shows
        /// a message by product type, otherwise the list scrolls to the returned product.
        /// </summary>
        public async void SelectQuantitiesDocuments(InvoicePosition invoicePositions)
        {
            if (invoicePositions.WarehousesQuantities.IsNullOrEmpty())
            {
                if (invoicePositions.Product.Type == MH_ProductType.Service)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehousesForService"));
                }
                else
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehouses"));
                }

                return;
            }

            var invoicePositionsForAdapter = await ViewModel.SelectQuantitiesDocuments(invoicePositions);

            setupAdapter(ViewModel.ProductList, invoicePositionsForAdapter.ProductId);
        }

        /// <summary>
        /// Passes the positions to the view model's QuantityService; the OK and filtered-add paths
        /// call this after merging into AdditionalProductList.
        /// </summary>
        public void SetQuantities(List<InvoicePosition> invoicePositions)
        {
            ViewModel.QuantityService.SetQuantities(invoicePositions);
        }

        /// <summary>
        /// Passes the positions to DeliveryService; called with SetQuantities on each merge and
        /// before each item's action menu.
        /// </summary>
        public void SetDeliveries(List<InvoicePosition> invoicePositions)
        {
            ViewModel.DeliveryService.SetDeliveries(invoicePositions);
        }

    }
}
