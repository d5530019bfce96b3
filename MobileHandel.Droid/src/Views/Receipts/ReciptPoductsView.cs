/*
 * Shows a paged, searchable list of products that the user can pick as positions of a receipt
 * document, filtered by category and by a product filter. The getProducts overloads run the view
 * model's ProductDataAdapter query on a worker task, and getReciptItemsFromProducts turns each
 * Product into a ReciptItem with prices, deliveries or warehouse quantities, minus what the passed
 * receipt items already use. setupAdapter then creates or refreshes the RecyclerView adapter. The
 * fields lastSearchedWord and selectedCategory decide which query every handler runs. Before any
 * handler replaces the list it calls AddingProductsToListDialog and stops if that returns true.
 * Picking ends in OkButton_Click or AddFilteredProducts, which both finish with
 * ViewModel.AddProducts.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Extensions;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Core.ViewModels.Products;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Core.ViewModels.Synchronization;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views.Receipts
{
    /// <summary>
    /// Portrait only; AdjustPan keeps the layout size when the keyboard opens, and StateHidden
    /// keeps the keyboard closed when the screen first appears.
    /// </summary>
    [Activity(Label = "ReciptProducts", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan|SoftInput.StateHidden)]
    public class ReciptPoductsView : BaseView<ReciptProductsViewModel>, IReciptProductListItemListener
    {
        RecyclerView list;
        ReciptProductsAdapter adapter;
        XamarinRecyclerViewOnScrollListener scrollListener;
        TextView lastSyncDateTextView;
        MvxSpinner categorySpinner;
        AlertDialog dialog;
        AlertDialog dialogBarcode;
        ImageView syncButton;
        EditText searchField;
        ImageButton clearSearchButton;
        Button okButton;
        View progressView;
        TextView noItemsLabel;
        ImageView searchOptionButton;

        /// <summary>
        /// Serves as both the page size of every paged query and the threshold given to the scroll
        /// listener. For example, the first page holds indices 0 to 9, and when the last visible
        /// index is 9 the next query starts at 10 and asks for 10 more.
        /// </summary>
        const int visibleThreshold = 10;

        Handler handler;

        /// <summary>
        /// An empty value means no search phrase, so the queries without a phrase are used. It is
        /// written to the saved state bundle and read back in OnCreate, so a search survives the
        /// activity being recreated.
        /// </summary>
        private string lastSearchedWord = "";
        /// <summary>
        /// Stays null until the spinner reports a selection. Handlers that need it either return
        /// early or fall back to category id 0.
        /// </summary>
        SpinnerItem selectedCategory;

        /// <summary>
        /// Set to true just before a programmatic SetSelection, so that the ItemSelected event this
        /// raises is swallowed once and the flag is cleared again.
        /// </summary>
        private bool stopSpinerSelectEvent;

        IBarcodeGeneratorService _barcodeGeneratorService;
        /// <summary>
        /// Resolved from the MvvmCross IoC container on first access and cached in the backing
        /// field after that; the two properties below work the same way.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService => _barcodeGeneratorService ?? (_barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>());
        
        IDateTimeFormatProvider _dateTimeFormatProvider;
        private IDateTimeFormatProvider dateTimeFormatProvider => _dateTimeFormatProvider ?? (_dateTimeFormatProvider = Mvx.IoCProvider.Resolve<IDateTimeFormatProvider>());

        ISynchronizationTypeService _synchronizationTypeService;
        private ISynchronizationTypeService synchronizationTypeService => _synchronizationTypeService ?? (_synchronizationTypeService = Mvx.IoCProvider.Resolve<ISynchronizationTypeService>());
        /// <summary>
        /// Views must be bound before any handler is attached or any field is used. The handler is
        /// bound to the main looper so that the load-more callback can post its UI changes to the
        /// UI thread.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.receipt_orderproducts);

            bindViews();

            handler = new Handler(Looper.MainLooper);

            categorySpinner.ItemSelected += CategorySpinner_ItemSelected;
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            clearSearchButton.Click += ClearSearchButton_Click;
            searchOptionButton.Click += OpenSearchOptionsView;

            // Looks up the string resource id through reflection on the generated resource
            // constants, matching the field name "AddButton" at runtime. The text is then read
            // through the current activity's context.
            int resId = (int)typeof(_Microsoft.Android.Resource.Designer.ResourceConstant.String).GetField("AddButton").GetValue(null);
            okButton.Text = ((Context)Platform.CurrentActivity).GetString(resId);

            // The view model raises OnProductPick and OnProductPickSpec to start the two pick
            // flows. The sync button and the date label are only wired up when a view model
            // exists.
            if (ViewModel != null)
            {
                ViewModel.OnProductPick += OkButton_Click;
                ViewModel.OnProductPickSpec += AddFilteredProducts;

                // Shows when products were last synchronized, in the date-with-hours-and-minutes
                // format. If no sync date is recorded the label is left empty.
                var lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.Products);
                if (lastSyncDate != null)
                {
                    lastSyncDateTextView.Text = lastSyncDate.Value.ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
                }

                else
                {
                    lastSyncDateTextView.Text = string.Empty;
                }

                syncButton.Click += SyncButton_Click;
            }

            // Restores the search phrase saved by OnSaveInstanceState. A missing key gives an
            // empty phrase.
            if (bundle != null)
            {
                lastSearchedWord = bundle.GetString(nameof(lastSearchedWord)) ?? "";
            }
        }

        /// <summary>
        /// An emptied field resets the search and reloads the current category, but only if a
        /// search had been active. Comparing the now empty field text with lastSearchedWord is what
        /// tells the two cases apart. Text at least SearchAutomaticallyAfter characters long
        /// triggers a search while the user types. For example, with a threshold of 3, typing "mil"
        /// searches.
        /// </summary>
        async void SearchField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.Text == null || e.Text.Count() == 0)
            {
                if (!String.Equals(searchField.Text, lastSearchedWord))
                {
                    lastSearchedWord = string.Empty;
                    onSelectedCategory();
                }
            }

            // automatyczne wyszykiwanie
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressView.Visibility == ViewStates.Gone && selectedCategory != null)
            {
                if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList, ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
                {
                    return;
                }

                progressView.Visibility = ViewStates.Visible;
                // Trailing spaces are dropped, so "milk " and "milk" run the same query and store
                // the same phrase.
                lastSearchedWord = searchField.Text.TrimEnd();
                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
                setupAdapter(ViewModel.ProductList, 0);
                progressView.Visibility = ViewStates.Gone;
            }
        }

        //tworzenie dokumentu sprzedazy
        private async Task OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                await ViewModel.ProductService.AddProductsToOrderList(adapter?.CheckedItems, ViewModel.AdditionalProductList,
                ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode);

                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
            }
            catch (ArgumentNullException ex)
            {
                Android.Util.Log.Error("OrderProductsView_OkButton_Click", ex.Message);
            }
            ViewModel.AddProducts(ViewModel.AdditionalProductList);
        }

        /// <summary>
        /// Adds every product of the current query instead of only the checked rows. It uses the
        /// overloads without index or count, so the whole result of the last search, or of the
        /// whole category when there is no phrase, is loaded. Category id 0 is used when no
        /// category is selected.
        /// </summary>
        public async Task AddFilteredProducts(object sender, EventArgs e)
        {
            // last search
            try
            {
                ViewModel.UserDialogs.ShowLoading(ViewModel.ResourceService.GetString("Adding_products"));
                List<ReciptItem> products = new List<ReciptItem>();
                if (lastSearchedWord.IsNullOrEmpty())
                {
                    products = await getProducts(selectedCategory?.Id ?? 0);
                }
                else
                {
                    products = await getProducts(lastSearchedWord, selectedCategory?.Id ?? 0);
                }

                foreach (var product in products)
                {
                    // Each product is added with quantity 1 before
                    // DocumentQuantityVerificationService checks the positions. The list that
                    // service returns replaces the loaded one.
                    product.Quantity = 1;
                }

                products = ViewModel.DocumentQuantityVerificationService.VerifyPositions(products);

                products.ForEach(x =>
                {
                    // A position without its own name takes the product's name, or ProductName
                    // when Product is null.
                    if(string.IsNullOrEmpty(x.PositionName))
                        x.PositionName = x.Product?.Name ?? x.ProductName;
                });

                // Only the Normal and Shipment modes hand the products to the order list. In any
                // other mode AddProducts runs with AdditionalProductList as it is.
                if(ViewModel.Options.AdapterMode == AdapterModes.Normal || ViewModel.Options.AdapterMode == AdapterModes.Shipment)
                {
                    await ViewModel.ProductService.AddProductsToOrderList(products, ViewModel.AdditionalProductList,
                    ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode);

                    SetDeliveries(ViewModel.AdditionalProductList);
                    SetQuantities(ViewModel.AdditionalProductList);
                }
                    

                
            }
            catch (ArgumentNullException ex)
            {
                Android.Util.Log.Error("OrderProductsView_OkButton_Click", ex.Message);
            }
            ViewModel.AddProducts(ViewModel.AdditionalProductList);
        }

        // wczytywanie wszystkich produktow bez filtra
        private async void ClearSearchButton_Click(object sender, EventArgs e)
        {
            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList,
            ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                return;
            }

            searchField.Text = string.Empty;
        }

        // otwieranie, ustawianie widoku opcji
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            var filterModel = await ViewModel.NavigationService.Navigate<ProductFilterViewModel, ProductFilterModel, ProductFilterModel>(ViewModel.ProductFilter);
            if (filterModel == null)
            {
                return;
            }

            if (filterModel.IsEdited)
            {
                ViewModel.ProductFilter = filterModel;
                onSelectedCategory();
            }
        }

        /// <summary>
        /// Every id must exist in the receipt_orderproducts layout set in OnCreate. A missing one
        /// would leave its field null.
        /// </summary>
        private void bindViews()
        {
            lastSyncDateTextView = FindViewById<TextView>(Resource.Id.receipt_order_sync_date_label);
            syncButton = FindViewById<ImageView>(Resource.Id.receipt_order_sync_products);
            categorySpinner = FindViewById<MvxSpinner>(Resource.Id.receipt_order_categories);
            list = FindViewById<RecyclerView>(Resource.Id.receipt_order_list);
            searchField = FindViewById<EditText>(Resource.Id.receipt_order_search_field);
            clearSearchButton = FindViewById<ImageButton>(Resource.Id.receipt_order_search_clear);
            okButton = FindViewById<Button>(Resource.Id.receipt_order_ok);
            progressView = FindViewById<View>(Resource.Id.receipt_order_progress_view);
            noItemsLabel = FindViewById<TextView>(Resource.Id.receipt_order_products_no_items_found_label);
            searchOptionButton = FindViewById<ImageView>(Resource.Id.receipt_order_search_option);
        }

        /// <summary>
        /// productId picks the row to scroll to after a refresh, and 0 means the top. Every call
        /// rebuilds the marketing action and below-minimum reason lists that the adapter's spinners
        /// use.
        /// </summary>
        private void setupAdapter(List<ReciptItem> items, int productId)
        {
            if (items == null)
            {
                return;
            }

            var marketingActions = ViewModel.MarketingActionDataAdapter.GetCurrentMarketingActions()?.Model;
            // Puts a "Brak" entry first, with the earliest possible DateFrom, as the first choice
            // of the marketing action spinner.
            marketingActions.Insert(0, new MarketingAction { Code = "Brak", DateFrom = DateTime.MinValue });

            // The default action is matched by the id stored in preferences. If none matches it is
            // null, and that null is passed to a new adapter.
            var marketingActionDefault = marketingActions.FirstOrDefault(x => x.Id == ViewModel.PreferencesService.DefaultMarketingActionId);

            var priceBelowMinimumsReasons = ViewModel.PriceBelowMinimumReasonDataAdapter.GetAll(true, false)?.Model;
            // Reason id 0 stands for an individual reason, with localized text as its code and an
            // empty name, and is placed first in the spinner.
            priceBelowMinimumsReasons.Insert(0, new PriceBelowMinimumReason { Id = 0, Code = ViewModel.ResourceService.GetString("individualReason"), Name = string.Empty });

            // In Shipment mode every net and gross price, before and after discount, is set to
            // 0.01. getReciptItemsFromProducts sets the same values for this mode.
            if(ViewModel.Options.AdapterMode == AdapterModes.Shipment)
            {
                foreach (var item in items)
                {
                    item.ProductPriceNet = 0.01m;
                    item.ProductPriceNetBeforeHMFDiscount = 0.01m;
                    item.ProductPriceGross = 0.01m;
                    item.ProductPriceGrossBeforeHMFDiscount = 0.01m;
                }
            }


            // On the first call this builds the adapter, the layout manager and the scroll
            // listener, wires LastElementReached to the load-more handler and attaches them all.
            // Later calls reuse them.
            if (adapter == null)
            {
                adapter = new ReciptProductsAdapter(this, items, this, ViewModel.Options.AdapterMode, 
                    ViewModel.Options.GrossPrices, ViewModel.Options.PriceType, false, 
                    ViewModel.PreferencesService, marketingActions, priceBelowMinimumsReasons, marketingActionDefault,
                    ViewModel.Options.PriceListId, ViewModel.Options.Contractor?.GetContractor(), ViewModel.DocumentQuantityVerificationService);
                LinearLayoutManager linearLayoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(linearLayoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;
                list.SetLayoutManager(linearLayoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                // Clearing IsLoading lets the scroll listener ask for pages again for the new
                // list.
                scrollListener.IsLoading = false;

                adapter.UpdatePriceBelowMinimumReasonsSpinner(priceBelowMinimumsReasons);
                adapter.UpdateMarketingActionsSpinner(marketingActions);
                adapter.SetItems(items);
                var productIndex = 0;
                if(productId!=0)
                    productIndex = items.FindIndex(x => x.ProductId == productId);
                list.SmoothScrollToPosition(productIndex);
                adapter.NotifyDataSetChanged();
            }

            // Load-more is enabled again for each new list, because OnScrollListener_OnLoadMore
            // turns it off once a page comes back short or empty.
            scrollListener.LoadMoreEnabled = true;
            noItemsLabel.Visibility = items.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        // jesli lista produktow zkonczy sie - ponowne pobuerania produktow, dodanie nowych do listy
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            handler.Post(() =>
            {
                progressView.Visibility = ViewStates.Visible;
            });

            var itemsToAdd = new List<ReciptItem>();

            if (lastSearchedWord.IsNullOrEmpty())
            {
                var fromDB = await getProducts(lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
                itemsToAdd = fromDB;
            }
            else
            {
                var fromDB = await getProducts(lastSearchedWord, lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
                itemsToAdd = fromDB;
            }

            if (itemsToAdd.IsNullOrEmpty())
            {
                scrollListener.LoadMoreEnabled = false;
                handler.Post(() => {
                    progressView.Visibility = ViewStates.Gone;
                });

                return;
            }

            if (itemsToAdd.Count() < visibleThreshold)
            {
                scrollListener.LoadMoreEnabled = false;
            }

            handler.Post(() =>
            {
                adapter.AddItems(itemsToAdd);
                sender.IsLoading = false;
                progressView.Visibility = ViewStates.Gone;
            });
        }

        /// <summary>
        /// This and the next overload fetch one page for the infinite list. The two overloads
        /// without index and count fetch the whole result for AddFilteredProducts. Each one runs
        /// the data adapter query with the reservation type, the OnlyInStock preference and the
        /// current ProductFilter inside Task.Run, and converts the rows there as well.
        /// </summary>
        private async Task<List<ReciptItem>> getProducts(int fromIndex, int count, int categoryId)
        {
            return await Task.Run(() =>
            {
                var products = ViewModel.ProductDataAdapter.GetProducts(fromIndex, count, categoryId, ViewModel.PreferencesService.TypeOfReciptReservation, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter)?.Model;

                return getReciptItemsFromProducts(products);
            });
        }

        private async Task<List<ReciptItem>> getProducts(string searchPhase, int indexFrom, int count, int categoryId)
        {
            return await Task.Run(() =>
            {
                var products = ViewModel.ProductDataAdapter.GetProducts(indexFrom, count, categoryId, ViewModel.PreferencesService.TypeOfReciptReservation, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter, searchPhase)?.Model;

                return getReciptItemsFromProducts(products);
            });
        }

        private async Task<List<ReciptItem>> getProducts(int categoryId)
        {
            return await Task.Run(() =>
            {
                var products = ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.PreferencesService.TypeOfReciptReservation, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter)?.Model;

                return getReciptItemsFromProducts(products);
            });
        }

        private async Task<List<ReciptItem>> getProducts(string searchPhase, int categoryId)
        {
            return await Task.Run(() =>
            {
                var products = ViewModel.ProductDataAdapter.GetProducts(categoryId, ViewModel.PreferencesService.TypeOfReciptReservation, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter, searchPhase)?.Model;

                return getReciptItemsFromProducts(products);
            });
        }

        // z produktow tworzone sa pozycje dokumentow
        private List<ReciptItem> getReciptItemsFromProducts(List<Product> products)
        {
            var items = new List<ReciptItem>();

            ReciptItem item;

            foreach (var product in products)
            {
                Price parsedPrice = null;

                item = new ReciptItem();

                // In LastSale mode parsedPrice stays null, so the net-based calculation below is
                // used.
                if(ViewModel.Options.AdapterMode == AdapterModes.LastSale)
                {
                    item.Product = product;
                    item.ProductId = product.Id;
                    item.ProductName = product.Name;
                    item.ProductCode = product.Code;
                    item.ProductPriceNet = decimal.Zero;
                    item.ProductMinimumPrice = decimal.Zero;
                    item.ProductPriceGrossBeforeHMFDiscount = 0;
                    item.ProductPriceNetBeforeHMFDiscount = 0;
                }
                else
                {
                    item.Product = product;
                    item.ProductId = product.Id;
                    item.ProductName = product.Name;
                    item.ProductCode = product.Code;

                    if (ViewModel.Options.AdapterMode == AdapterModes.Shipment)
                    {
                        item.ProductPriceGrossBeforeHMFDiscount = 0.01m;
                        item.ProductPriceNetBeforeHMFDiscount = 0.01m;
                        item.ProductPriceNet = 0.01m;
                        item.ProductPriceGross = 0.01m;
                        item.ProductMinimumPrice = 0.01m;
                    }
                    else
                    {
                        var product_prices = product.getDefaultPrice(ViewModel.Options.PriceType, ViewModel.Options.PriceListId, ViewModel.Options.Contractor?.GetContractor());

                        parsedPrice = product_prices.Price;
                        var priceBeforeDiscounts = product_prices.PriceBeforeHMFDiscounts;

                        // If either the price or the price before discounts is missing, all four
                        // price fields are zero and no discount list is set.
                        if (parsedPrice == null || priceBeforeDiscounts == null)
                        {
                            item.ProductPriceNet = decimal.Zero;
                            item.ProductPriceGross = decimal.Zero;
                            item.ProductPriceNetBeforeHMFDiscount = 0;
                            item.ProductPriceGrossBeforeHMFDiscount = 0;
                        }
                        else
                        {
                            // Only the side that matches the price kind is filled, gross or net.
                            // The PositionValueService call below computes the other side.
                            if (parsedPrice.PriceKind == MH_PriceKind.Gross)
                            {
                                item.ProductPriceGross = parsedPrice.Value;
                                item.ProductPriceGrossBeforeHMFDiscount = priceBeforeDiscounts.Value;
                            }
                            else
                            {
                                item.ProductPriceNetBeforeHMFDiscount = priceBeforeDiscounts.Value;
                                item.ProductPriceNet = parsedPrice.Value;
                            }

                            item.DiscountList = product_prices.Discounts;
                        }

                        item.ProductMinimumPrice = product.getMinimumPrice(ViewModel.Options.PriceType, ViewModel.Options.GrossPrices);
                        // The last price for the contractor is only looked up when virtual price
                        // lists are enabled and a contractor is set.
                        if (ViewModel.PreferencesService.IsVirtualPriceLists && ViewModel.Options.Contractor != null)
                        {
                            item.LastProductPrice = product.getLastPrice(ViewModel.Options.Contractor.Id, ViewModel.Options.GrossPrices);
                        }
                    }

                }

                

                // The calculation starts from gross only when a gross price was actually found.
                // Every other case, including the LastSale and Shipment modes, starts from net.
                if(parsedPrice is not null && parsedPrice.PriceKind == MH_PriceKind.Gross)
                {
                    ViewModel.PositionValueService.CalculatePricesFromGross(item, ViewModel.Options.GrossPrices);
                }
                else
                {
                    ViewModel.PositionValueService.CalculatePricesFromNet(item, ViewModel.Options.GrossPrices);
                }
                    

                items.Add(item);
            }

            findAllDeliveries(items);
            findAllWarehouseQuantities(items);

            // Subtracting already used stock happens only when receipt items were passed in, and
            // the reservation type decides whether warehouse quantities or deliveries are reduced.
            if (ViewModel.Options.PassedReciptItems != null)
            {
                if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.Qunatity || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.QuantityManual)
                {
                    removeQuantitiesFromWarehouses(items);
                }

                if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDelivery || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
                {
                    removeFromDeliveries(items);
                }
            }

            if (ViewModel.PreferencesService.OnlyInStock)
            {
                // Removes articles whose product quantity is zero or below. Services stay in the
                // list whatever their quantity.
                items.RemoveAll(x => x.Product.Quantity <= 0 && x.Product.Type == MH_ProductType.Article);
            }

            return items;
        }

        /// <summary>
        /// Does nothing unless the receipt reservation works by indicating deliveries. In that case
        /// each item gets its product's deliveries through ProductDeliveryMapper.MapRecipt.
        /// </summary>
        private void findAllDeliveries(List<ReciptItem> items)
        {
            if (ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDelivery && ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.IndicationDeliveryManual)
            {
                return;
            }

            foreach (var item in items)
            {
                var productDeliveriesFromDB = item.Product.ProductDeliveries;

                item.ProductDeliveries = ViewModel.ProductDeliveryMapper.MapRecipt(productDeliveriesFromDB);
            }
        }

        /// <summary>
        /// Does nothing unless the reservation works by quantity. With hierarchy reservation an
        /// item gets all its warehouses, ordered by WarehouseValidity. With default-warehouse
        /// reservation it gets only the entry for DefaultWarehouseId. With any other
        /// TypeOfReciptReservation, WarehousesQuantities is left unset.
        /// </summary>
        private void findAllWarehouseQuantities(List<ReciptItem> items)
        {
            if (ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.Qunatity && ViewModel.PreferencesService.ReciptReservationType != MH_DocumentReservationType.QuantityManual)
            {
                return;
            }

            foreach (var item in items)
            {
                if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                {
                    var quantityInWarehousesFromDB = item.Product.WarehousesQuantities;

                    item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(quantityInWarehousesFromDB.OrderBy(x => x.WarehouseValidity).ToList());
                }

                else if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                {
                    var quantityInWarehousesFromDB = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();

                    item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(quantityInWarehousesFromDB);
                }
            }
        }

        /// <summary>
        /// For each passed item with selected deliveries, finds the deliveries of the same product
        /// by DeliveryId and lowers their Stock by the selected quantity. For example, stock 10 and
        /// a passed selection of 3 from that delivery leave 7. A product that appears in several
        /// passed items is reduced once for each of them.
        /// </summary>
        private void removeFromDeliveries(List<ReciptItem> items)
        {
            foreach (var oi in ViewModel.Options.PassedReciptItems)
            {
                foreach (var item in items)
                {
                    if (oi.Product.Id == item.Product.Id && !item.ProductDeliveries.IsNullOrEmpty() &&
                        !oi.SelectedDeliveries.IsNullOrEmpty())
                    {
                        foreach (var delivery in oi.SelectedDeliveries)
                        {
                            var productDelivery = item.ProductDeliveries.FirstOrDefault(x =>
                                x.DeliveryId == delivery.DeliveryId);

                            if (productDelivery != null)
                            {
                                productDelivery.Stock -= delivery.Quantity;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subtracts each passed item's quantity from the product's warehouse amounts in the order
        /// the warehouses are stored. For example, 7 taken from warehouses holding 5 and 4 leaves 0
        /// and 2. If the warehouses hold less than the quantity, all of them end at 0 and the rest
        /// is dropped. Passed items with quantity 0 are skipped.
        /// </summary>
        private void removeQuantitiesFromWarehouses(List<ReciptItem> items)
        {
            foreach (var oi in ViewModel.Options.PassedReciptItems)
            {
                if (oi.Quantity == 0)
                {
                    continue;
                }

                foreach (var item in items)
                {
                    if (oi.Product.Id == item.Product.Id)
                    {
                        var quantity = oi.Quantity;

                        // This changes Product.WarehousesQuantities itself, so
                        // item.WarehousesQuantities is rebuilt below from the reduced values, in
                        // the same way findAllWarehouseQuantities builds it.
                        foreach (var quantityInWarehouse in item.Product.WarehousesQuantities)
                        {
                            if (quantityInWarehouse.HandelQuantity >= quantity)
                            {
                                quantityInWarehouse.HandelQuantity -= quantity;
                                quantity = 0;

                                break;
                            }

                            quantity -= quantityInWarehouse.HandelQuantity;
                            quantityInWarehouse.HandelQuantity = 0;
                        }

                        if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByWarehouseHierarchy)
                        {
                            var quantityInWarehousesFromDB = item.Product.WarehousesQuantities;

                            item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(quantityInWarehousesFromDB.OrderBy(x => x.WarehouseValidity).ToList());
                        }

                        else if (ViewModel.PreferencesService.TypeOfReciptReservation == MH_ReservationCreate.ReservationByDefaultWarehouse)
                        {
                            var quantityInWarehousesFromDB = item.Product.WarehousesQuantities.Where(x => x.WarehouseId == ViewModel.PreferencesService.DefaultWarehouseId).ToList();

                            item.WarehousesQuantities = ViewModel.ReciptProductQuantityMapper.Map(quantityInWarehousesFromDB);
                        }
                    }
                }
            }
        }

        // synchronizacja produktow
        private async void SyncButton_Click(object sender, EventArgs e)
        {
            var syncType = ViewModel.SyncTypeProvider.GetProducts();
            await ViewModel.NavigationService.Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(syncType);
            int selected = categorySpinner.SelectedItemPosition;

            if (selected >= 0)
            {
                if (selected < ViewModel.CategoriesList.Count)
                {
                    selectedCategory = ((IList)categorySpinner.ItemsSource)[selected] as SpinnerItem;
                }
                else
                {
                    // The new selection raises ItemSelected, and that handler loads its own list
                    // as well.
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


            var lastSyncDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.Products);
            if (lastSyncDate != null)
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
        /// A programmatic selection marked by stopSpinerSelectEvent is ignored once. When
        /// AddingProductsToListDialog returns true, the spinner is set back to the previously
        /// selected category, found by id in CategoriesList, with the flag set so that this reset
        /// does not trigger another load.
        /// </summary>
        private async void CategorySpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (stopSpinerSelectEvent)
            {
                stopSpinerSelectEvent = false;
                return;
            }

            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList,
            ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                var previousSelectedCategory = ViewModel.CategoriesList.FirstOrDefault(x => x.Id == selectedCategory.Id);
                int position = ViewModel.CategoriesList.IndexOf(previousSelectedCategory);

                stopSpinerSelectEvent = true;
                categorySpinner.SetSelection(position);

                return;
            }

            // The selection is taken only when the spinner item is a SpinnerItem. Any other entry
            // leaves the category and the list unchanged.
            var temporarySelectedCategory = ((IList)categorySpinner.ItemsSource)[e.Position];

            if (temporarySelectedCategory is SpinnerItem)
            {
                selectedCategory = temporarySelectedCategory as SpinnerItem;
                onSelectedCategory();
            }
        }

        /// <summary>
        /// Reloads the first page for the selected category. With a search phrase it goes through
        /// search, which is async void and is not awaited, so the progress view is hidden before
        /// that query finishes. Without a phrase it awaits the paged query and rebuilds the
        /// adapter.
        /// </summary>
        private async void onSelectedCategory()
        {
            if (selectedCategory == null)
            {
                return;
            }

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
        /// Hides the keyboard for the Search action. It does nothing when the text equals the last
        /// phrase, when no category is selected, or when the dialog returns true. Other IME actions
        /// are left unhandled. On Search the raw text, not trimmed as in the auto search, becomes
        /// the phrase and the first page is loaded.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                ViewModel.KeyboardService.Hide();
            }

            if (String.Equals(searchField.Text, lastSearchedWord))
            {
                return;
            }

            if (selectedCategory == null)
            {
                return;
            }

            if (await ViewModel.ProductService.AddingProductsToListDialog(adapter?.CheckedItems, ViewModel.AdditionalProductList,
            ViewModel.Options.PassedReciptItems, ViewModel.Options.AdapterMode))
            {
                return;
            }

            e.Handled = false;

            if (e.ActionId != ImeAction.Search)
            {
                return;
            }

            progressView.Visibility = ViewStates.Visible;
            lastSearchedWord = searchField.Text;
            ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);
            setupAdapter(ViewModel.ProductList, 0);

            e.Handled = true;
            progressView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Loads the first page for the phrase and category, rebuilds the list from the top and
        /// closes the keyboard.
        /// </summary>
        private async void search(string phase, int indexFrom, int count, int categoryId)
        {
            ViewModel.ProductList = await getProducts(phase, indexFrom, count, categoryId);
            setupAdapter(ViewModel.ProductList, 0);
            ViewModel.KeyboardService.Hide();
        }

        // otwieranie zdjecia
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                var builder = new AlertDialog.Builder(this);

                var view = LayoutInflater.From(this).Inflate(Resource.Layout.product_image_dialog, null);
                builder.SetView(view);

                dialog = builder.Create();

                var closeDialog = view.FindViewById<ImageButton>(Resource.Id.close_dialog);
                closeDialog.Click += (s, e) =>
                {
                    dialog.Dismiss();
                };
            }

            dialog.Show();

            var imageView = (ImageView)dialog.FindViewById(Resource.Id.image);

            if (bytes != null)
            {
                var bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, new BitmapFactory.Options { InJustDecodeBounds = false, InPreferredConfig = Bitmap.Config.Rgb565 });

                imageView.SetImageBitmap(bitmap);
            }

            else
            {
                if (type == MH_ProductType.Article)
                {
                    imageView.SetImageResource(Resource.Drawable.ic_product_default_image);
                }

                else if (type == MH_ProductType.Service)
                {
                    imageView.SetImageResource(Resource.Drawable.ic_participant_default);
                }
            }
        }

        // onDestroy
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

        public void ShowOptionsDialogFor(ReciptItem oi, int position)
        {
        }

        public void ItemsChanged(List<ReciptItem> items)
        {
        }

        /// <summary>
        /// Only the search phrase is saved. The category comes back from the spinner and the list
        /// is loaded again.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(nameof(lastSearchedWord), lastSearchedWord);
        }

        /// <summary>
        /// Sets deliveries and quantities on the whole ProductList, then builds the action menu for
        /// the row. Delivery selection appears only in Normal mode with a delivery-indication
        /// reservation, and warehouse quantity selection only in Normal mode with a quantity
        /// reservation. Barcode, details and cancel are added in every case, and cancel has no
        /// action. The Id values do not follow the order of the list: 1, 5, 3, 2, 4.
        /// </summary>
        public void OnItemClick(ReciptItem ReciptItem)
        {
            SetDeliveries(ViewModel.ProductList);
            SetQuantities(ViewModel.ProductList);

            var items = new List<GridItem>();

            if(ViewModel.Options.AdapterMode == AdapterModes.Normal)
            {
                if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDelivery || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.IndicationDeliveryManual)
                {
                    items.Add(new GridItem
                    {
                        Id = 1,
                        Title = ViewModel.ResourceService.GetString("selectDelivery"),
                        ClickAction = () =>
                        {
                            SelectDeliveryDocuments(ReciptItem);
                        }
                    });
                }
            }

            if (ViewModel.Options.AdapterMode == AdapterModes.Normal)
            {
                if (ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.Qunatity || ViewModel.PreferencesService.ReciptReservationType == MH_DocumentReservationType.QuantityManual)
                {
                    items.Add(new GridItem
                    {
                        Id = 5,
                        Title = ViewModel.ResourceService.GetString("selectWarhouseQuantity"),
                        ClickAction = () =>
                        {
                            SelectQuantitiesDocuments(ReciptItem);
                        }
                    });
                }
            }
            items.Add(new GridItem
            {
                Id = 3,
                Title = ViewModel.ResourceService.GetString("showBarcode"),
                ClickAction = () =>
                {
                    ShowProductBarCode(ReciptItem);
                }
            });

            items.Add(new GridItem
            {
                Id = 2,
                Title = ViewModel.ResourceService.GetString("details"),
                ClickAction = () =>
                {
                    GoToProductDetails(ReciptItem);
                }
            });

            items.Add(new GridItem
            {
                Id = 4,
                Title = ViewModel.ResourceService.GetString("small_cancel"),
                ClickAction = null
            });

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
        }

        /// <summary>
        /// Opens the product details for this product id with the receipt document type. The
        /// navigation is not awaited.
        /// </summary>
        private void GoToProductDetails(ReciptItem orderItem)
        {
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter { ProductId = orderItem.ProductId, DocumentType = DocumentType.Recipt });
        }

        /// <summary>
        /// The barcode dialog is created once and reused. All whitespace is removed from the code
        /// before an EAN-13 image is generated, so "12 34" becomes "1234". If the generator returns
        /// null, a message shows the code as stored. Otherwise the dialog is shown, the image is
        /// set and the stored code is displayed under it.
        /// </summary>
        private void ShowProductBarCode(ReciptItem reciptItem)
        {
            if (dialogBarcode == null)
            {
                var builder = new AlertDialog.Builder(this);

                var view = LayoutInflater.From(this).Inflate(Resource.Layout.item_productbarcode, null);
                builder.SetView(view);

                dialogBarcode = builder.Create();

                var closeDialog = view.FindViewById<ImageButton>(Resource.Id.close_dialog);
                closeDialog.Click += (s, e) =>
                {
                    dialogBarcode.Dismiss();
                };
            }
            var ean_normalized = Regex.Replace(reciptItem?.Product?.BarCode ?? string.Empty, @"\s+", "");
            using (var bitmap = barcodeGeneratorService.GenerateBarcode(ean_normalized, ZXing.BarcodeFormat.EAN_13, 450, 650))
            {
                if (bitmap == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} \"{reciptItem?.Product?.BarCode}\"");
                    return;
                }
                dialogBarcode.Show();
                var imageView = (ImageView)dialogBarcode.FindViewById(Resource.Id.image);
                var barcodeTextView = (TextView)dialogBarcode.FindViewById(Resource.Id.barcode_text);
                
                imageView.SetImageBitmap(bitmap);
                barcodeTextView.Text = reciptItem.Product?.BarCode;
            }
        }

        // wybor dostawy
        public async void SelectDeliveryDocuments(ReciptItem reciptItem)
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

            var resultedItem = await ViewModel.SelectDeliveryDocuments(reciptItem);

            setupAdapter(ViewModel.ProductList, resultedItem.ProductId);
        }

        // wybor ilosci na magazynie
        public async void SelectQuantitiesDocuments(ReciptItem reciptItems)
        {
            if (reciptItems.WarehousesQuantities.IsNullOrEmpty())
            {
                if (reciptItems.Product.Type == MH_ProductType.Service)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehousesForService"));
                }

                else
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAvailableQuantityWarehouses"));
                }

                return;
            }

            var resultedItem = await ViewModel.SelectQuantitiesDocuments(reciptItems);

            setupAdapter(ViewModel.ProductList, resultedItem.ProductId);
        }

        // ustawienie dostaw
        public void SetDeliveries(List<ReciptItem> ReciptItems)
        {
            ViewModel.DeliveryService.SetDeliveries(ReciptItems, false);
        }

        // ustawienie ilosci na magazynie
        public void SetQuantities(List<ReciptItem> ReciptItems)
        {
            ViewModel.QuantityService.SetQuantities(ReciptItems, false);
        }
    }
}
