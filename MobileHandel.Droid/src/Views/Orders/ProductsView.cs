/*
 * Lists products of a chosen category, loaded in pages of ten from the view model's
 * ProductDataAdapter on a background thread and shown in a RecyclerView that requests the next
 * page when scrolled near its end. The category spinner, the search field (on the keyboard search
 * action or once enough characters are typed), the filter screen and the synchronization button
 * each reload the first page. The current search word is held in lastSearchedWord, which also
 * decides whether later pages are searched or plain, and it survives recreation through the saved
 * instance state. Tapping a product offers a barcode dialog or product details, and the adapter
 * can open an enlarged image in a reusable dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;

using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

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

using MvvmCross;

namespace MobileHandel.Droid.Views.Orders
{
    [Activity(Label = "Products", WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductsView : BaseView<ProductsViewModel>, IProductListItemListener
    {
        #region Constructor

        public ProductsView()
        {
        }

        #endregion

        #region Properties, variables

        private RecyclerView list;
        private ProductsAdapter adapter;

        /// <summary>
        /// Created together with the adapter on the first setupAdapter call and null before then;
        /// its LastElementReached event drives paging.
        /// </summary>
        private XamarinRecyclerViewOnScrollListener scrollListener;

        private TextView lastSyncDateTextView;
        private MvvmCross.Platforms.Android.Binding.Views.MvxSpinner categorySpinner;

        /// <summary>
        /// Both dialogs are built on first use and kept for reuse; OnDestroy dismisses whichever is
        /// still showing.
        /// </summary>
        private AlertDialog dialog;
        private AlertDialog dialogBarcode;

        private ImageView syncButton;
        private EditText searchField;
        private ImageButton clearSearchButton;
        private View progressView;
        private TextView noItemsLabel;
        private ImageView searchOptionButton;

        /// <summary>
        /// Main-looper handler through which the load-more callback posts its view changes to the
        /// UI thread.
        /// </summary>
        private Handler handler;

        /// <summary>
        /// Page size for every product query and the threshold given to the scroll listener; a page
        /// shorter than this marks the end of the list.
        /// </summary>
        private const int visibleThreshold = 10;
        /// <summary>
        /// Null until the spinner reports a selection; typed searches and category reloads do
        /// nothing while it is null.
        /// </summary>
        private SpinnerItem selectedCategory;
        /// <summary>
        /// Word behind the current product list; empty means a plain category listing. Compared
        /// with the search field to skip repeat searches, and saved in the instance state.
        /// </summary>
        string lastSearchedWord = "";
        /// <summary>
        /// When set, the next spinner selection event is swallowed once and the flag cleared.
        /// </summary>
        private bool stopSpinerSelectEvent;

        private IBarcodeGeneratorService _barcodeGeneratorService;

        /// <summary>
        /// Resolved from the MvvmCross IoC container on first access and cached; the two providers
        /// below follow the same pattern.
        /// </summary>
        private IBarcodeGeneratorService barcodeGeneratorService
        {
            get
            {
                if (_barcodeGeneratorService == null)
                {
                    _barcodeGeneratorService = Mvx.IoCProvider.Resolve<IBarcodeGeneratorService>();
                }
                return _barcodeGeneratorService;
            }
        }


        private IDateTimeFormatProvider _dateTimeFormatProvider;
        private IDateTimeFormatProvider dateTimeFormatProvider
        {
            get
            {
                if (_dateTimeFormatProvider == null)
                {
                    _dateTimeFormatProvider = Mvx.IoCProvider.Resolve<IDateTimeFormatProvider>();
                }
                return _dateTimeFormatProvider;
            }
        }

        private ISynchronizationTypeService _synchronizationTypeService;
        private ISynchronizationTypeService synchronizationTypeService
        {
            get
            {
                if (_synchronizationTypeService == null)
                {
                    _synchronizationTypeService = Mvx.IoCProvider.Resolve<ISynchronizationTypeService>();
                }
                return _synchronizationTypeService;
            }
        }
        #endregion

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ProductsLayout);

            // Views must be looked up before handlers are attached to them.
            bindViews();

            handler = new Handler(Looper.MainLooper);

            // No products are fetched here; loading is left to the selection, search, filter and
            // sync handlers.
            categorySpinner.ItemSelected += CategorySpinner_ItemSelected;
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            clearSearchButton.Click += ClearSearchButton_Click;
            searchOptionButton.Click += OpenSearchOptionsView;

            if (ViewModel != null)
            {
                // The label shows the last product barcode synchronization time in the provider's
                // date-and-minutes format, or nothing if it never ran.
                DateTime? lastSycDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.ProductBarCodes);
                if (lastSycDate.HasValue)
                {
                    lastSyncDateTextView.Text = lastSycDate.Value.ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
                }
                else
                {
                    lastSyncDateTextView.Text = string.Empty;
                }

                // Only shown here; setupAdapter later sets the label from each loaded list.
                if (ViewModel.ProductList == null || ViewModel.ProductList.Count <= 0)
                {
                    noItemsLabel.Visibility = ViewStates.Visible;
                }

                syncButton.Click += SyncButton_Click;
            }

            // Restores the search word after recreation so later reloads and paging keep searching
            // with it; the search field text is not touched.
            if (bundle != null)
            {
                lastSearchedWord = bundle.GetString("lastSearchedWord") ?? "";
            }
        }

        /// <summary>
        /// Handles live typing in two steps. When the field becomes empty and differs from
        /// lastSearchedWord, the search is dropped and the category reloaded unfiltered. When the
        /// text reaches the SearchAutomaticallyAfter length, a first page is searched with the
        /// trimmed text; a visible progress view acts as a guard, so keystrokes arriving while a
        /// search runs start nothing.
        /// </summary>
        private async void SearchField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (e.Text == null || e.Text.Count() == 0)
            {
                if (!string.Equals(searchField.Text, lastSearchedWord))
                {
                    lastSearchedWord = string.Empty;
                    onSelectedCategory();
                }
            }
            // With SearchAutomaticallyAfter set to 3, typing "ab" starts nothing and typing "abc"
            // searches.
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter)
            {
                if (progressView.Visibility == ViewStates.Gone && selectedCategory != null)
                {
                    progressView.Visibility = ViewStates.Visible;
                    // Trailing spaces are dropped, so "abc " and "abc" search the same word.
                    lastSearchedWord = searchField.Text.TrimEnd();
                    // Runs only once a category is selected.
                    ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory.Id);

                    setupAdapter(ViewModel.ProductList, 0);
                    progressView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Setting the text raises TextChanged, which reloads the list for the emptied field.
        /// </summary>
        private void ClearSearchButton_Click(object sender, EventArgs e)
        {
            searchField.Text = string.Empty;
        }

        /// <summary>
        /// Opens the filter screen with the current filter and waits for its result; a null result
        /// or one without IsEdited leaves the list untouched, otherwise the filter is stored and
        /// the first page reloaded with it.
        /// </summary>
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            ProductFilterModel model = await ViewModel.NavigationService.Navigate<ProductFilterViewModel, ProductFilterModel, ProductFilterModel>(ViewModel.ProductFilter);

            if (model is null)
            {
                return;
            }

            if (model.IsEdited)
            {
                ViewModel.ProductFilter = model;
                onSelectedCategory();
            }
        }

        private void bindViews()
        {
            lastSyncDateTextView = (TextView)FindViewById(Resource.Id.lastSyncDateLabel);
            syncButton = (ImageView)FindViewById(Resource.Id.syncDatabaseButton);
            categorySpinner = (MvvmCross.Platforms.Android.Binding.Views.MvxSpinner)FindViewById(Resource.Id.categorySelect);
            list = (RecyclerView)FindViewById(Resource.Id.productsList);
            searchField = (EditText)FindViewById(Resource.Id.searchField);
            clearSearchButton = (ImageButton)FindViewById(Resource.Id.clearSearchButton);
            progressView = FindViewById(Resource.Id.progressView);
            noItemsLabel = (TextView)FindViewById(Resource.Id.noItemsLabel);
            searchOptionButton = (ImageView)FindViewById(Resource.Id.searchOptionButton);
        }

        /// <summary>
        /// Shows a first page. The first call builds the adapter, layout manager and scroll
        /// listener; later calls reuse them, clear the listener's loading flag, replace the items
        /// and scroll to the row whose Id equals productId, or to the top when productId is 0.
        /// Paging is re-enabled every time because a new first page may have more rows behind it,
        /// and a null list returns before any change.
        /// </summary>
        private void setupAdapter(List<Product> items, int productId)
        {
            if (items == null) return;

            if (adapter == null)
            {
                adapter = new ProductsAdapter(this, items, this, ViewModel.PreferencesService);

                LinearLayoutManager layoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(layoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;

                list.SetLayoutManager(layoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                scrollListener.IsLoading = false;
                adapter.SetItems(items);
                int index = 0;
                if (productId != 0)
                {
                    index = items.FindIndex(x => x.Id == productId);
                }
                list.SmoothScrollToPosition(index);
            }

            scrollListener.LoadMoreEnabled = true;
            noItemsLabel.Visibility = items.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Loads the page after the last visible row: with last visible index 9 it asks for ten
        /// items from index 10, as a search when lastSearchedWord has text and a plain listing
        /// otherwise. An empty page turns paging off; a shorter page, say 4 items, is still
        /// appended but also turns it off. The listener's IsLoading flag is cleared on the UI
        /// thread after the rows are added.
        /// </summary>
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            handler.Post(() =>
            {
                progressView.Visibility = ViewStates.Visible;
            });

            List<Product> itemsToAdd = new List<Product>();
            if (lastSearchedWord.IsNullOrEmpty())
            {
                itemsToAdd = await getProducts(lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }
            else
            {
                itemsToAdd = await getProducts(lastSearchedWord, lastVisibleItemIndex + 1, visibleThreshold, selectedCategory.Id);
            }

            if (itemsToAdd.IsNullOrEmpty())
            {
                scrollListener.LoadMoreEnabled = false;
                handler.Post(() =>
                {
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
        /// Runs the data adapter query on a thread-pool thread; a null response gives a null list,
        /// for which setupAdapter returns early.
        /// </summary>
        private async Task<List<Product>> getProducts(int fromIndex, int count, int categoryId)
        {
            return await Task.Run(() => { return ViewModel.ProductDataAdapter.GetProducts(fromIndex, count, categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock,  ViewModel.ProductFilter)?.Model; });
        }

        /// <summary>
        /// Same query as the overload above, with the search phrase passed as the last argument.
        /// </summary>
        private async Task<List<Product>> getProducts(string searchPhase, int indexFrom, int count, int categoryId)
        {
            return await Task.Run(() => { return ViewModel.ProductDataAdapter.GetProducts(indexFrom, count, categoryId, ViewModel.ReservationType, ViewModel.PreferencesService.OnlyInStock, ViewModel.ProductFilter, searchPhase)?.Model; });
        }

        /// <summary>
        /// Opens the product synchronization screen and waits for it to close, then reloads the
        /// categories and checks that the spinner's position still fits the new list. A position
        /// inside the list re-reads selectedCategory from the spinner's items; one past the end
        /// resets the spinner to the first entry. The first page is then reloaded with the current
        /// search word, using category 0 when none is selected, and the last sync label is
        /// refreshed.
        /// </summary>
        private async void SyncButton_Click(object sender, EventArgs e)
        {
            var syncTypemodel = ViewModel.SyncTypeProvider.GetProducts();
            await ViewModel.NavigationService.Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(syncTypemodel);

            ViewModel.LoadCategories();

            // For example, position 5 after a reload that leaves 3 categories moves the spinner to
            // position 0.
            var position = categorySpinner.SelectedItemPosition;
            if (position >= 0)
            {
                if (position < ViewModel.CategoriesList.Count)
                {
                    selectedCategory = ((System.Collections.IList)categorySpinner.ItemsSource)[position] as SpinnerItem;
                }
                else
                {
                    categorySpinner.SetSelection(0);
                }
            }

            if (lastSearchedWord.IsNullOrEmpty())
            {
                ViewModel.ProductList = await getProducts(0, visibleThreshold, selectedCategory?.Id ?? 0);
            }
            else
            {
                ViewModel.ProductList = await getProducts(lastSearchedWord, 0, visibleThreshold, selectedCategory?.Id ?? 0);
            }

            setupAdapter(ViewModel.ProductList, 0);

            DateTime? lastSycDate = synchronizationTypeService.GetLastSyncDate(SynchronizationParameters.ProductBarCodes);
            if (lastSycDate.HasValue)
            {
                lastSyncDateTextView.Text = lastSycDate.Value.ToString(dateTimeFormatProvider.DateWithHoursAndMinutesFormat);
            }
            else
            {
                lastSyncDateTextView.Text = string.Empty;
            }
        }

        /// <summary>
        /// Reads the chosen entry from the spinner's bound items by position; entries that are not
        /// SpinnerItem are ignored, otherwise the category is stored and the list reloaded.
        /// </summary>
        void CategorySpinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (stopSpinerSelectEvent)
            {
                stopSpinerSelectEvent = false;
                return;
            }
            object item = ((System.Collections.IList)categorySpinner.ItemsSource)[e.Position];
            if (item is SpinnerItem)
            {
                selectedCategory = item as SpinnerItem;
                onSelectedCategory();
            }
        }

        /// <summary>
        /// Reloads the first page for selectedCategory, as a search through search() when
        /// lastSearchedWord has text and as a plain listing through getProducts and setupAdapter
        /// otherwise; without a category nothing happens.
        /// </summary>
        private async void onSelectedCategory()
        {
            if (selectedCategory == null) return;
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
        /// Runs a search on the keyboard search action. A search action first hides the keyboard;
        /// the field must then differ from lastSearchedWord and a category must be selected.
        /// Handled is set false before the action check, so other actions are left to the system,
        /// and set true once results are shown. Unlike typed searches, the text is not trimmed
        /// here.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                ViewModel.KeyboardService.Hide();
            }

            if (string.Equals(searchField.Text, lastSearchedWord))
            {
                return;
            }

            if (selectedCategory == null)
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
        /// Async void helper that loads the first page for the phrase, shows it and hides the
        /// keyboard; callers cannot await it.
        /// </summary>
        private async void search(string phase, int indexFrom, int count, int categoryId)
        {
            ViewModel.ProductList = await getProducts(phase, indexFrom, count, categoryId);

            setupAdapter(ViewModel.ProductList, 0);
            ViewModel.KeyboardService.Hide();
        }



        /// <summary>
        /// Shows a product image in a dialog built once and reused. Bytes are decoded as RGB_565,
        /// two bytes per pixel instead of four; without bytes a placeholder is chosen for articles
        /// or services, and any other type keeps whatever the image view showed before.
        /// </summary>
        public void OpenFullSizeImage(byte[] bytes, MH_ProductType type)
        {
            if (dialog == null)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                View dialogView = LayoutInflater.From(this).Inflate(Resource.Layout.FourPartDialogLayout, null);
                builder.SetView(dialogView);
                dialog = builder.Create();

                ImageButton exitButton = dialogView.FindViewById<ImageButton>(Resource.Id.resultDialogExitButton);
                exitButton.Click += (s, e) =>
                {
                    dialog.Dismiss();
                };
            }
            // The dialog is shown before its image view is looked up, since its content is only
            // installed once it is shown.
            dialog.Show();
            var imageView = (ImageView)dialog.FindViewById(Resource.Id.resultDialogImage);
            if (bytes != null)
            {
                var options = new BitmapFactory.Options
                {
                    InJustDecodeBounds = false,
                    InPreferredConfig = Bitmap.Config.Rgb565
                };
                // Bytes that cannot be decoded give a null bitmap, which clears the image view.
                Bitmap imageBitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length, options);
                imageView.SetImageBitmap(imageBitmap);
            }
            else
            {
                if (type == MH_ProductType.Article)
                {
                    imageView.SetImageResource(Resource.Drawable.tile_no_image);
                }
                if (type == MH_ProductType.Service)
                {
                    imageView.SetImageResource(Resource.Drawable.tile_no_image_service);
                }
            }
        }

        /// <summary>
        /// Dismisses dialogs still showing so none stays attached to the destroyed activity; an
        /// error is logged and base.OnDestroy still runs.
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
            catch (Exception e)
            {
                Android.Util.Log.Error("OrderProductsView", e.Message);
            }

            base.OnDestroy();
        }

        public void ShowOptionsDialogFor(Product oi, int position)
        {

        }


        public void ItemsChanged(List<Product> items)
        {

        }

        /// <summary>
        /// Saves the search word that OnCreate restores.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("lastSearchedWord", lastSearchedWord);
        }

        /// <summary>
        /// Navigation is not awaited; the details screen receives only the product Id and
        /// DocumentType.Empty.
        /// </summary>
        private void GoToProductDetails(Product orderItem)
        {
            ViewModel.NavigationService.Navigate<ProductDetailsViewModel, ProductParameter>(new ProductParameter() { ProductId = orderItem.Id, DocumentType = DocumentType.Empty });
        }



        /// <summary>
        /// Shows the product's barcode, encoded as EAN-13 with the size arguments 450 and 650, in a
        /// reusable dialog titled with the raw barcode text. When the generator returns null, a
        /// message quoting the barcode is shown instead and the dialog stays closed.
        /// </summary>
        private void ShowProductBarCode(Product orderItem)
        {
            if (dialogBarcode == null)
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                View dialogView = LayoutInflater.From(this).Inflate(Resource.Layout.BarCodeLayout, null);
                builder.SetView(dialogView);
                dialogBarcode = builder.Create();

                ImageButton exitButton = dialogView.FindViewById<ImageButton>(Resource.Id.resultDialogExitButton);
                exitButton.Click += (s, e) =>
                {
                    dialogBarcode.Dismiss();
                };
            }

            // Whitespace is stripped before encoding; a missing barcode encodes to nothing and
            // shows the error message below.
            string barCode =  Regex.Replace(orderItem?.BarCode ?? string.Empty, @"\s+", "");

            using (var bmp = barcodeGeneratorService.GenerateBarcode(barCode, ZXing.BarcodeFormat.EAN_13, 450, 650))
            {
                if (bmp == null)
                {
                    ViewModel.DialogService.MessageDialog($"{ViewModel.ResourceService.GetString("barcodeError")} {Environment.NewLine}{ViewModel.ResourceService.GetString("ean")} \"{orderItem?.BarCode}\"");
                    return;
                }
                dialogBarcode.Show();
                var barcodeImageView = (ImageView)dialogBarcode.FindViewById(Resource.Id.resultDialogImage);
                var barCodeTitle = (TextView)dialogBarcode.FindViewById(Resource.Id.barCodeTitle);
                barcodeImageView.SetImageBitmap(bmp);
                barCodeTitle.Text = orderItem?.BarCode;
            }
        }


        /// <summary>
        /// Opens an actions dialog with three entries: show barcode, details and cancel, the last
        /// with no action. Each ClickAction closes over the tapped product, so the dialog needs no
        /// further state.
        /// </summary>
        public void OnItemClick(Product orderItem)
        {
            List<GridItem> items = new List<GridItem>();
            GridItem showBarcode = new GridItem()
            {
                Id = 1,
                Title = ViewModel.ResourceService.GetString("showBarcode"),
                ClickAction = () => ShowProductBarCode(orderItem)
            };

            GridItem details = new GridItem()
            {
                Id = 2,
                Title = ViewModel.ResourceService.GetString("details"),
                ClickAction = () => GoToProductDetails(orderItem)
            };

            GridItem close = new GridItem()
            {
                Id = 3,
                Title = ViewModel.ResourceService.GetString("small_cancel"),
                ClickAction = null
            };

            items.Add(showBarcode);
            items.Add(details);
            items.Add(close);

            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
        }
    }
}
