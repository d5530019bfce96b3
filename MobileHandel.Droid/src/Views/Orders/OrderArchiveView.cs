/*
 * Shows the archive of orders as a paged, searchable list and offers per-order actions. Pages of
 * ten orders come from the view model, either unfiltered or filtered by the last searched word.
 * The scroll listener asks for the next page near the end of the list, and totalItemsCount limits
 * how much is fetched. Tapping an order stores it in selectedOrder and builds a menu that depends
 * on its status; the chosen id routes to one private action method. The reloadList flag decides
 * whether OnResume rebuilds the list, and order update messages refresh single rows and the
 * running sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Droid.Views.Orders
{
    /// <summary>
    /// Activity shown in portrait only; AdjustPan lets the keyboard shift the window instead of
    /// resizing it, so the list and search field keep their layout while typing.
    /// </summary>
    [Activity(Label = "OrderArchiveView", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderArchiveView : BaseView<OrderArchiveViewModel>, IOrderArchiveListItemListener
    {
        private RecyclerView list;
        private OrderAdapter adapter;
        private XamarinRecyclerViewOnScrollListener scrollListener;
        private TextView noItemsLabel;
        private ImageView searchOptionButton;
        private ImageButton clearSearchButton;
        private EditText searchField;
        /// <summary>
        /// Its visibility does two jobs: it shows a load in progress, and SearchField_TextChanged
        /// reads it as a busy flag to skip a new automatic search while one is running.
        /// </summary>
        private Android.Views.View progressView;
        /// <summary>
        /// Word the current list is filtered by; an empty value makes every fetch use the
        /// unfiltered GetOrderList and GetOrderListCount overloads.
        /// </summary>
        private string lastSearchedWord = "";
        /// <summary>
        /// Total number of orders matching the current filter, read once per reload; the load-more
        /// step compares it with the adapter's item count to know whether anything is left.
        /// </summary>
        private int totalItemsCount;
        private int itemsLeftToLoad;
        /// <summary>
        /// Read and reset by OnResume; OpenSearchOptionsView and ShowDetails set it to false so
        /// that coming back keeps the current list.
        /// </summary>
        private bool reloadList = true;
        /// <summary>
        /// Used both as the page size for every fetch and as the threshold handed to the scroll
        /// listener, so one value controls how many orders load at a time.
        /// </summary>
        private const int visibleThreshold = 10;
        /// <summary>
        /// Set by OnItemClick and read by every action method, so each action works on the row that
        /// was tapped last; selectedOrderIndex is the adapter position used when that row is
        /// removed.
        /// </summary>
        private Order selectedOrder;
        private int selectedOrderIndex;
        /// <summary>
        /// Handler bound to the main looper, used to move list and progress changes onto the UI
        /// thread from callbacks that may run elsewhere.
        /// </summary>
        private Handler handler;
        private MvxSubscriptionToken orderUpdateToken;

        /// <summary>
        /// Builds the screen in a fixed order: the layout must be set before views can be found,
        /// and the views must be found before their events are wired.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_order_archive);
            handler = new Handler(Looper.MainLooper);
            BindView();
            BindActions();
            // Records the archive as the screen to return to after an order is forwarded, so later
            // order flows can come back here.
            this.ViewModel.PreferencesService.AfterOrderForwarding = ActivityView.OrderArchive;
            // Registers for order update messages; if Register returns null, the previous token is
            // kept. OnDestroy unregisters with this token, so the subscription lasts as long as
            // the activity.
            orderUpdateToken = ViewModel.OrderUpdateBus.Register<OrderUpdateMessage>(OrderUpdate) ?? orderUpdateToken;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            // reloadList is false only when the filter screen was closed without changes, or after
            // opening details. In those cases returning here keeps the list, its search word and
            // scroll position. The flag resets to true for the next resume.
            if (reloadList)
            {
                // Emptying the field fires SearchField_TextChanged, which also clears
                // lastSearchedWord, so the reload below fetches the unfiltered first page.
                searchField.Text = string.Empty;
                await ReloadOrders();
            }

            reloadList = true;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Drops the message subscription so OrderUpdate no longer runs for a destroyed
            // activity and its views.
            ViewModel.OrderUpdateBus.Unregister(orderUpdateToken);
        }

        private void BindView()
        {
            this.searchField = FindViewById<EditText>(Resource.Id.search_field);
            this.progressView = FindViewById(Resource.Id.progress_layout);
            this.list = FindViewById<RecyclerView>(Resource.Id.list);
            this.noItemsLabel = FindViewById<TextView>(Resource.Id.noItemsLabel);
            searchOptionButton = FindViewById<ImageView>(Resource.Id.searchFilterImage);
            clearSearchButton = FindViewById<ImageButton>(Resource.Id.clearSearchButton);
        }

        private void BindActions()
        {
            // EditorAction runs an explicit search from the keyboard, and TextChanged runs an
            // automatic search once enough characters are typed.
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            searchOptionButton.Click += OpenSearchOptionsView;
            clearSearchButton.Click += ClearSearchView;
        }

        /// <summary>
        /// Resets both the field and the stored word before reloading, so the reload uses the
        /// unfiltered overloads even if the text event has not yet cleared the word.
        /// </summary>
        private async void ClearSearchView(object sender, EventArgs e)
        {
            searchField.Text = string.Empty;
            lastSearchedWord = string.Empty;
            await ReloadOrders();
        }

        /// <summary>
        /// Rebuilds the list from the first page: it fetches orders 0 to 9 and the total count,
        /// both filtered by lastSearchedWord when it is set. It then stores the page in the view
        /// model, refreshes the sums and hands the page to SetupAdapter. OnResume, ClearSearchView
        /// and a successful SendOrder call it.
        /// </summary>
        private async Task ReloadOrders()
        {
            progressView.Visibility = Android.Views.ViewStates.Visible;
            List<Order> actionModels;
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                actionModels = await this.ViewModel.GetOrderList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetOrderListCount();
            }
            else
            {
                actionModels = await this.ViewModel.GetOrderList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetOrderListCount(lastSearchedWord);
            }

            // The page becomes ViewModel.OrderList, the list that later pages are appended to and
            // that DeleteOrder checks to decide whether the empty label should show.
            ViewModel.OrderList = actionModels;
            await UpdateSummary();
            SetupAdapter(actionModels);
            progressView.Visibility = Android.Views.ViewStates.Gone;
        }

        /// <summary>
        /// Refreshes the four summary values for the current word. A null summary sets all of them
        /// to zero, so an empty or failed result shows zero sums and zero documents.
        /// </summary>
        private async Task UpdateSummary()
        {
            var summary = await ViewModel.GetOrdersSums(lastSearchedWord);
            ViewModel.SumGross = summary?.SumGross ?? 0;
            ViewModel.SumNet = summary?.SumNet ?? 0;
            ViewModel.SumVat = summary?.SumVat ?? 0;
            ViewModel.NumberOfDocuments = summary?.OrderCount ?? 0;
        }

        /// <summary>
        /// Opens the document filter screen with the current filter and waits for the edited copy.
        /// A null result, such as leaving without a result, keeps the list as it is. Otherwise
        /// reloadList follows IsEdited, so only a changed filter makes OnResume rebuild the list.
        /// </summary>
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            var result = await this.ViewModel.NavigationService.Navigate<DocumentFilterViewModel, DocumentFilterModel, DocumentFilterModel>(ViewModel.DocumentFilter);
            if (result == null)
            {
                reloadList = false;
                return;
            }

            reloadList = result.IsEdited;
            if (result.IsEdited)
            {
                this.ViewModel.DocumentFilter = result;
                ViewModel.ReloadSearchOptions(ViewModel.DocumentFilter);
                // Cleared after it is applied, so the stored filter starts the next visit to the
                // filter screen as unedited.
                ViewModel.DocumentFilter.IsEdited = false;
            }
        }

        /// <summary>
        /// Handles only the keyboard's Search action; any other action returns with Handled false,
        /// so the default handling goes on.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            if (e.ActionId != ImeAction.Search)
            {
                return;
            }

            ViewModel.KeyboardService.Hide();
            progressView.Visibility = Android.Views.ViewStates.Visible;
            // The raw field text is used here, while the automatic search trims trailing spaces,
            // so "abc " searched from the keyboard keeps its space.
            lastSearchedWord = searchField.Text;
            List<Order> actionModels;
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                actionModels = await this.ViewModel.GetOrderList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetOrderListCount();
            }
            else
            {
                actionModels = await this.ViewModel.GetOrderList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetOrderListCount(lastSearchedWord);
            }

            ViewModel.OrderList = actionModels;
            await UpdateSummary();
            SetupAdapter(actionModels);
            e.Handled = true;
            progressView.Visibility = Android.Views.ViewStates.Gone;
        }

        /// <summary>
        /// Runs on every edit. An empty field only resets lastSearchedWord and does not reload the
        /// list. Once the text has at least SearchAutomaticallyAfter characters and no load is
        /// showing, it searches automatically. For example, with a setting of 3, typing "abc"
        /// searches for "abc"; a fourth letter typed while that search still shows progress is
        /// skipped.
        /// </summary>
        private async void SearchField_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.Text == null || e.Text.Count() == 0)
            {
                lastSearchedWord = string.Empty;
            }

            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressView.Visibility == Android.Views.ViewStates.Gone)
            {
                progressView.Visibility = Android.Views.ViewStates.Visible;
                // Trailing spaces are trimmed, so "abc " and "abc" give the same search.
                lastSearchedWord = searchField.Text.TrimEnd();
                var archives = await this.ViewModel.GetOrderList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetOrderListCount(lastSearchedWord);
                ViewModel.OrderList = archives;
                await UpdateSummary();
                SetupAdapter(archives);
                progressView.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// The first call creates the adapter, a vertical layout manager and the scroll listener
        /// (with the ten-item threshold), and attaches all of them to the RecyclerView. Later calls
        /// only clear the listener's loading flag and swap the items. A null list returns at once,
        /// so the old rows and the empty label stay as they were.
        /// </summary>
        private void SetupAdapter(List<Order> orderList)
        {
            if (orderList == null)
            {
                return;
            }

            if (adapter == null)
            {
                adapter = new OrderAdapter(orderList, this, this);
                var orderListLayoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(orderListLayoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;
                list.SetLayoutManager(orderListLayoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                scrollListener.IsLoading = false;
                adapter.SetItems(orderList);
            }

            // Load more is turned on again after every rebuild, so scrolling a fresh list can
            // fetch further pages.
            scrollListener.LoadMoreEnabled = true;
            noItemsLabel.Visibility = orderList.Count > 0 ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }

        /// <summary>
        /// Called by the scroll listener near the end of the list. The number left is the total
        /// minus the rows already shown, and one fetch asks for at most ten of them. For example,
        /// with 25 matching orders and 20 shown, 5 are left, so a single fetch asks for 5 orders
        /// starting after the last visible index.
        /// </summary>
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            itemsLeftToLoad = totalItemsCount - this.adapter.ItemCount;
            if (itemsLeftToLoad <= 0)
            {
                return;
            }

            // Posted to the main looper because this callback may not run on the UI thread, and
            // views may only be changed there.
            handler.Post(() =>
            {
                progressView.Visibility = Android.Views.ViewStates.Visible;
            });
            List<Order> ordersToAdd = new List<Order>();

            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                ordersToAdd = await ViewModel.GetOrderList(
                            lastVisibleItemIndex + 1,
                            itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }
            else
            {
                ordersToAdd = await ViewModel.GetOrderList(
                            lastSearchedWord,
                            lastVisibleItemIndex + 1,
                            itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }

            // Appends the new page to the view model's list and tells the adapter to redraw. It
            // then clears the listener's loading flag so the next end-of-list event can fetch
            // again.
            handler.Post(() =>
            {
                ViewModel.OrderList.AddRange(ordersToAdd);
                adapter.NotifyDataSetChanged();
                sender.IsLoading = false;
                progressView.Visibility = Android.Views.ViewStates.Gone;
            });
        }

        /// <summary>
        /// Builds the action menu for the tapped order from its status and permissions, shows it,
        /// and runs the action whose id was chosen. Ids map to actions as follows: 1 cancel
        /// sending, 2 status details, 3 print order, 4 print warehouse out, 5 send, 6 edit, 7
        /// warehouse-out document, 8 copy, 9 details, 10 delete, 11 invoice, 13 cancel document. Id
        /// 12 is the plain cancel entry and has no branch, so choosing it does nothing.
        /// </summary>
        public async Task OnItemClick(int index, BaseActionModel item)
        {
            if (item == null)
            {
                return;
            }

            // Only orders get a menu; any other list item, like a null one, is ignored.
            if (!(item is Order))
            {
                return;
            }

            selectedOrder = item as Order;
            // Stored before the dialog opens, because the action methods read the selection from
            // these fields instead of taking parameters.
            selectedOrderIndex = index;
            var result = new List<GridItem>();
            // An order that is being sent can only have its sending cancelled or, with permission,
            // be printed; all the edit, copy and delete entries below exclude the Sending status.
            if (selectedOrder.DocumentStatus == DocumentStatus.Sending)
            {
                result.Add(new GridItem(1, ViewModel.ResourceService.GetString("cancelSending")));
                if (ViewModel.PermissionsService.IsCanPrintOrderFromBuffer)
                {
                    result.Add(new GridItem(3, ViewModel.ResourceService.GetString("dialog_invoice_actions_print_order")));
                }
            }

            // Status details appear only when there is an error message to show, so
            // ShowStatusDetails never opens with an empty text from this menu.
            if (selectedOrder.DocumentStatus.AnyEqual(DocumentStatus.SendingError, DocumentStatus.InvoiceGenerated) && !selectedOrder.SendingErrorMsg.IsNullOrEmpty())
            {
                result.Add(new GridItem(2, ViewModel.ResourceService.GetString("orderStatusDetails")));
            }

            if (selectedOrder.DocumentStatus == DocumentStatus.Sended)
            {
                result.Add(new GridItem(3, this.ViewModel.ResourceService.GetString("dialog_invoice_actions_print_order")));
                result.Add(new GridItem(4, this.ViewModel.ResourceService.GetString("dialog_invoice_actions_print_warehouseout")));
                // A null result counts as false here, so the invoice entry appears only when the
                // check returns true and the order is not settled.
                var anyOrdersAvailable = this.ViewModel.OrderDataAdapter.CheckIsAnyQuantityAvailable(selectedOrder.Id)?.Model;
                if ((anyOrdersAvailable.HasValue && anyOrdersAvailable.Value) && !selectedOrder.IsSettled)
                {
                    result.Add(new GridItem(11, this.ViewModel.ResourceService.GetString("dialog_create_invoice_for_order")));
                }
            }

            if (selectedOrder.DocumentStatus.AnyEqual(DocumentStatus.SendingError, DocumentStatus.InvoiceGenerated))
            {
                result.Add(new GridItem(5, this.ViewModel.ResourceService.GetString("small_send")));
            }

            // Edit, and Delete further down, are offered only for orders that were never sent and
            // are not being sent, that is for statuses other than Sended, Sending and
            // CancelledSent.
            if (selectedOrder.DocumentStatus != DocumentStatus.Sended && selectedOrder.DocumentStatus != DocumentStatus.Sending && selectedOrder.DocumentStatus != DocumentStatus.CancelledSent)
            {
                result.Add(new GridItem(6, this.ViewModel.ResourceService.GetString("Edit")));
            }

            if (selectedOrder.DocumentStatus == DocumentStatus.Sended && !selectedOrder.IsSettled)
            {
                result.Add(new GridItem(7, ViewModel.ResourceService.GetString("orderActionWout")));
            }

            if (selectedOrder.DocumentStatus != DocumentStatus.Sending)
            {
                result.Add(new GridItem(8, ViewModel.ResourceService.GetString("dialog_order_archive_actions_copy_to_new")));
            }

            if (selectedOrder.DocumentStatus == DocumentStatus.Sended || selectedOrder.DocumentStatus == DocumentStatus.CancelledSent)
            {
                result.Add(new GridItem(9, ViewModel.ResourceService.GetString("Details")));
            }

            // Cancelling a sent document needs the permission, the Sended status and an order that
            // is not settled. For example, a settled sent order shows print, copy and details but
            // no cancel entry.
            if (this.ViewModel.PermissionsService.IsCanCancelOrder && selectedOrder.DocumentStatus == DocumentStatus.Sended && !selectedOrder.IsSettled)
            {
                result.Add(new GridItem(13, this.ViewModel.ResourceService.GetString("small_cancel_document")));
            }

            if (selectedOrder.DocumentStatus != DocumentStatus.Sended && selectedOrder.DocumentStatus != DocumentStatus.Sending && selectedOrder.DocumentStatus != DocumentStatus.CancelledSent)
            {
                result.Add(new GridItem(10, ViewModel.ResourceService.GetString("Delete")));
            }

            result.Add(new GridItem(12, this.ViewModel.ResourceService.GetString("small_cancel"), null));

            // A null result means the dialog was dismissed, and nothing runs.
            var res = await ViewModel.DialogService.ActionsDialogAsync(this.ViewModel.ResourceService.GetString("Options"), result);
            if (res == null)
            {
                return;
            }

            // The status rules above allow each id at most once, so exactly one of the checks
            // below matches.
            if (res.Id == 1)
            {
                await CancelSending();
            }

            if (res.Id == 2)
            {
                await ShowStatusDetails();
            }

            if (res.Id == 3)
            {
                await PrintOrder();
            }

            if (res.Id == 4)
            {
                await PrintWarehouseOut();
            }

            if (res.Id == 5)
            {
                await SendOrder();
            }

            if (res.Id == 6)
            {
                await EditOrder();
            }

            if (res.Id == 7)
            {
                await CreateWarehouseOutDocument();
            }

            if (res.Id == 8)
            {
                await CopyOrder();
            }

            if (res.Id == 9)
            {
                await ShowDetails();
            }

            if (res.Id == 10)
            {
                await DeleteOrder();
            }

            if (res.Id == 11)
            {
                await ViewModel.CreateInvoiceForOrder(this.selectedOrder);
            }

            if (res.Id == 13)
            {
                await CancelOrder();
            }
        }

        /// <summary>
        /// The selection is copied to a local variable before the await, so the call keeps its
        /// order even if another tap changes selectedOrder in the meantime.
        /// </summary>
        private async Task CreateWarehouseOutDocument()
        {
            if (selectedOrder == null)
            {
                return;
            }

            var order = selectedOrder;
            await ViewModel.CreateWarehouseOutDocument(order);
        }

        /// <summary>
        /// Reloads the full order from storage before editing and checks two things. First, if the
        /// order has a document schema, it compares the order's dimensions with those defined for
        /// its document character, and the user must confirm when they differ. Second, it lists
        /// lines whose product no longer exists. After these checks it moves to the payment step
        /// with the order's id.
        /// </summary>
        private async Task EditOrder()
        {
            if (selectedOrder == null)
            {
                return;
            }

            var order = selectedOrder;
            order = ViewModel.OrderDataAdapter.GetOrder(order.Id)?.Model;
            if (order.SchemaDocumentType != null)
            {
                // A schema marked Default looks up dimensions for the Order character; any other
                // marker uses Unknown.
                var dims = ViewModel.DimensionDataAdapter.GetByDocumentType(order.SchemaDocumentType.MarkerType == SchemaDocumentTypeMarker.Default ? DocumentCharacter.Order : DocumentCharacter.Unknown)?.Model;
                if (order.IsDiffrentDim(dims))
                {
                    // Declining keeps the order unchanged; accepting, like the matching case,
                    // refreshes the order's dimensions from the current definitions.
                    if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("dimensionNotAvailableEdit"), true))
                    {
                        return;
                    }

                    order.RefreshDimensions(dims);
                }
                else
                {
                    order.RefreshDimensions(dims);
                }
            }

            var orders =
                order.OrderItemsList
                .Select(c => c)
                .Where(z => z.Product == null).ToList();

            if (order.OrderItemsList.Any(x => x.Product == null))
            {
                // Builds one name per line for the "@products" placeholder. For lines "A" and "B"
                // it yields a newline, then "- A,\n- B", then a newline.
                var join = Environment.NewLine + String.Join(",\n", orders.ToArray().Select(x => "- " + x.ProductName)) + Environment.NewLine;
                if (await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("productsNotAvailableEdit")?.Replace("@products", join), true))
                {
                    await ViewModel.GoToPaymentVM(order.Id);
                }

                // Whether the user accepts or not, the method ends here; only acceptance opens the
                // payment step.
                return;
            }

            await ViewModel.GoToPaymentVM(order.Id);
        }

        /// <summary>
        /// Deletes only after confirmation. On success it removes the row at the stored index and
        /// lowers totalItemsCount, so later load-more arithmetic (total minus shown rows) stays in
        /// step. On failure it shows the returned message.
        /// </summary>
        private async Task DeleteOrder()
        {
            if (selectedOrder == null)
            {
                return;
            }

            if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("sureDeleteHandelAction"), true))
            {
                return;
            }

            var state = ViewModel.OrderDataAdapter.RemoveOrder(selectedOrder.Id);
            if (state.IsCorrect)
            {
                adapter.RemoveItem(selectedOrderIndex);
                totalItemsCount--;
                // Shows the empty label once the view model's list has no orders left.
                noItemsLabel.Visibility = ViewModel.OrderList.Count > 0 ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
            }
            else
            {
                await ViewModel.DialogService.MessageDialogAsync(state.Message, "OK");
            }
        }

        /// <summary>
        /// Creates a new order from the selected one and opens it in the payment step. The stored
        /// copy is reloaded first. It must exist and must have a customer. Its payment date is
        /// moved to today plus the payment form's days; for example, a 14-day form gives a due date
        /// fourteen days from now.
        /// </summary>
        private async Task CopyOrder()
        {
            var order = selectedOrder;
            order = ViewModel.OrderDataAdapter.GetOrder(order.Id)?.Model;
            if (order == null)
            {
                await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("errorCopyOrder"), "OK");
                return;
            }

            if (order.Customer == null)
            {
                await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("noRecipientForUser"), "OK");
                return;
            }

            if (order.PickedPaymentForm != null)
            {
                order.PaymentDate = DateTime.Now.AddDays(order.PickedPaymentForm.Days);
            }

            // Tworzę listę identyfikatorów dokumentów powiązanych relacją 'konwertuj co...' aktualnie kopiowanym dokumentem
            List<Guid> documentGuidsRelatedByConversionWithOrder = null;
            // Only relations where the copied order is the first document and the type is
            // ConvertTo count; their second document guids name the documents whose positions are
            // added.
            if (order.Relations?.Any(x => x.RelationsType == RelationsType.ConvertTo) == true)
            {
                documentGuidsRelatedByConversionWithOrder = order.Relations.Where(x => x.FirstDocumentGuid.Equals(order.HMGuid) && x.RelationsType == RelationsType.ConvertTo).Select(y => y.SecondDocumentGuid).ToList();
            }

            // Jeśli lista nie jest pusta to z bazy wybieram pozycje dokumentów, na których podstawie został skopiowany aktualny dokument
            List<OrderItem> relatedDocuments = null;
            if (documentGuidsRelatedByConversionWithOrder != null)
            {
                relatedDocuments = new List<OrderItem>();
                foreach (var guid in documentGuidsRelatedByConversionWithOrder)
                {
                    relatedDocuments.AddRange(ViewModel.OrderDataAdapter.GetPositionsByDocumentGuid(guid)?.Model);
                }
            }

            // Dodaję pozycje wybrane z pozycji skopiowanego dokumentu
            if (relatedDocuments != null)
            {
                order.OrderItemsList.AddRange(relatedDocuments);
            }

            List<DimensionModel> dims = null;
            if (order?.SchemaDocumentType != null)
            {
                dims = ViewModel.DimensionDataAdapter.GetByDocumentType(order.SchemaDocumentType.MarkerType == SchemaDocumentTypeMarker.Default ? DocumentCharacter.Order : DocumentCharacter.Unknown)?.Model;
            }

            // Wybieram pozycje, które nie są już dostępne w ofercie firmy
            var nullOrders =
                order.OrderItemsList.Select(c => c)
                .Where(z => z.Product == null).ToList();

            // When some lines have no product, the user must agree to copy without them, and
            // declining creates nothing.
            if (nullOrders != null && nullOrders.Count > 0)
            {
                var join = Environment.NewLine + String.Join(",\n", nullOrders.ToArray().Select(x => "- " + x.ProductName)) + Environment.NewLine;
                if (!(await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("productsNotAvailableCopy")?.Replace("@products", join), true)))
                {
                    return;
                }

                var newOrder = new Order(order);
                // The new order is saved before its lines and dimensions are copied and saved
                // again afterwards; the payment step opens only if both saves report IsCorrect.
                if (ViewModel.OrderDataAdapter.InsertOrReplaceOrder(newOrder, true, true, true).IsCorrect)
                {
                    // Dodaję pozycje wybrane z pozycji skopiowanego dokumentu
                    newOrder.CopyOrderItems(order.OrderItemsList, order.DocumentStatus);

                    // Usuwam pozycje, które nie są już dostępne w ofercie firmy
                    foreach (var item in nullOrders)
                    {
                        // Removal matches on ProductId, so every line with the same product id as
                        // an unavailable line is dropped, including lines added from related
                        // documents.
                        newOrder.OrderItemsList.RemoveAll(y => y.ProductId == item.ProductId);
                    }

                    newOrder.CopyDimensions(order.Dimensions, dims);
                    newOrder.ReloadSearchString();
                    // Sums are recalculated only in this branch, after the unavailable lines have
                    // been removed.
                    newOrder.CalculateSums();
                    if (ViewModel.OrderDataAdapter.InsertOrReplaceOrder(newOrder, true, true, true).IsCorrect)
                    {
                        await ViewModel.GoToPaymentVM(newOrder.Id);
                    }
                }
            }
            else
            {
                var newOrder = new Order(order);
                if (ViewModel.OrderDataAdapter.InsertOrReplaceOrder(newOrder, true, true, true).IsCorrect)
                {
                    newOrder.CopyOrderItems(order.OrderItemsList, order.DocumentStatus);
                    newOrder.CopyDimensions(order.Dimensions, dims);
                    newOrder.ReloadSearchString();
                    if (ViewModel.OrderDataAdapter.InsertOrReplaceOrder(newOrder, true, true, true).IsCorrect)
                    {
                        await ViewModel.GoToPaymentVM(newOrder.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the order after sending what it depends on. A new or changed customer is sent
        /// first, then a delivery address that is not yet sent, then the order itself, each under a
        /// loading dialog. A failed step, or a returned id of 0, ends the method before the order
        /// is sent.
        /// </summary>
        private async Task SendOrder()
        {
            OperationState<List<int>> response = new OperationState<List<int>>
            {
                IsCorrect = false
            };

            OperationState<int> contractorSend = null, deliveryAddressSend = null;
            var order = selectedOrder;
            order = ViewModel.OrderDataAdapter.GetOrder(order.Id)?.Model;
            if (order.Customer != null)
            {
                if (order.Customer.IsNew || order.Customer.IsToUpdate)
                {
                    using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                    {
                        // The contractor is sent on a worker thread while the loading dialog stays
                        // up on the UI thread.
                        await Task.Run(async () =>
                        {
                            contractorSend = await ViewModel.ContractorService.SendContractor(order.Customer);
                        });
                    }

                    if (!contractorSend.IsCorrect || contractorSend.Model == 0)
                    {
                        return;
                    }
                }
            }

            if (order.DeliveryAddress != null)
            {
                if (order.DeliveryAddress.AddressSendStatus != ContractorSendStatus.SendCompleted)
                {
                    using (this.ViewModel.UserDialogs.Loading(this.ViewModel.ResourceService.GetString("sending")))
                    {
                        await Task.Run(() =>
                        {
                            deliveryAddressSend = this.ViewModel.DeliveryAddressService.SendDeliveryAddress(order.DeliveryAddress);
                        });
                    }

                    if (!deliveryAddressSend.IsCorrect || deliveryAddressSend.Model == 0)
                    {
                        return;
                    }
                }
            }

            using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
            {
                response = await ViewModel.OrderService.CheckThenSendOrder(order);
            }

            // On success the background workers are started and the list is rebuilt from the first
            // page to show the new status.
            if (response.IsCorrect && response.Model != null)
            {
                ViewModel.BackgroundWorkManager.StartMainWorkers();
                await ReloadOrders();
            }
            else
            {
                // On failure the status is set on the copy fetched at the start of this method,
                // and the service's message is shown only if it has one.
                order.DocumentStatus = DocumentStatus.InvoiceGenerated;
                if (response != null && !response.Message.IsNullOrEmpty())
                {
                    ViewModel.DialogService.MessageDialog(response.Message);
                }
            }
        }

        /// <summary>
        /// Sets reloadList to false first, so coming back from the details screen keeps the list,
        /// the search word and the scroll position. The navigation runs on a worker thread while
        /// the loading dialog is shown.
        /// </summary>
        private async Task ShowDetails()
        {
            if (selectedOrder == null)
            {
                return;
            }

            reloadList = false;
            using (this.ViewModel.UserDialogs.Loading(this.ViewModel.ResourceService.GetString("Loading")))
            {
                await Task.Run(async () =>
                {
                    await this.ViewModel.NavigationService.Navigate<OrderDetailsViewModel, OrderParameter>(new OrderParameter
                    {
                        OrderId = this.selectedOrder.Id
                    });
                });
            }
        }

        private async Task ShowStatusDetails()
        {
            await ViewModel.DialogService.MessageDialogAsync(selectedOrder.SendingErrorMsg);
        }

        private async Task PrintWarehouseOut()
        {
            if (selectedOrder == null)
            {
                return;
            }

            var order = selectedOrder;
            // The warehouse document is printed by the order's HMId, not by its local Id.
            await ViewModel.PrintWarehouseDocument(order.HMId);
        }

        private async Task PrintOrder()
        {
            if (selectedOrder == null)
            {
                return;
            }

            // Printing goes ahead only when the user picks PRINT in the confirmation dialog.
            if (!await this.ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("printOrder"), ViewModel.ResourceService.GetString("PRINT"), ViewModel.ResourceService.GetString("CANCEL"), false))
            {
                return;
            }

            await ViewModel.GoToPrintView(selectedOrder);
        }

        /// <summary>
        /// Asks the order service to cancel sending on a worker thread; a false result leaves the
        /// list unchanged. On success the row returns to InvoiceGenerated, no longer marked as
        /// sending. Other rows still sending for the same customer or buyer are reset the same way
        /// when that contractor is New or Sending.
        /// </summary>
        private async Task CancelSending()
        {
            if (selectedOrder == null)
            {
                return;
            }

            bool res = false;
            res = await Task.Run(async () => await this.ViewModel.OrderService.CancelSending(selectedOrder.Id));
            if (!res)
            {
                return;
            }

            if (this.adapter == null)
            {
                return;
            }

            var model = this.adapter.Items.FirstOrDefault(x => x.Id == selectedOrder.Id);
            if (model != null)
            {
                model.DocumentStatus = DocumentStatus.InvoiceGenerated;
                model.IsSending = false;
                this.adapter.UpdateItem(model);
            }
            else
            {
                return;
            }

            // A row counts as tied when it differs from the cancelled one, is in Sending status,
            // and either shares the customer id while the customer is New or Sending, or shares
            // the buyer id (as buyer or as customer) while the buyer is New or Sending.
            var tiedInvoices = this.adapter.Items.Where(x => x.Id != model.Id && x.DocumentStatus == DocumentStatus.Sending && ((x.CustomerId == model.CustomerId
                                    && (model.Customer?.ContractorSendStatus == ContractorSendStatus.New || model.Customer?.ContractorSendStatus == ContractorSendStatus.Sending)) || (x.BuyerId == model.BuyerId
                                    && (model.Buyer?.ContractorSendStatus == ContractorSendStatus.New || model.Buyer?.ContractorSendStatus == ContractorSendStatus.Sending))
                                    || (x.CustomerId == model.BuyerId && (model.Buyer?.ContractorSendStatus == ContractorSendStatus.New || model.Buyer?.ContractorSendStatus == ContractorSendStatus.Sending)))).ToList();

            foreach (var item in tiedInvoices)
            {
                item.DocumentStatus = DocumentStatus.InvoiceGenerated;
                item.IsSending = false;
                this.adapter.UpdateItem(item);
            }
        }

        /// <summary>
        /// Cancels a sent order online. The try/finally hides the loading dialog on every path,
        /// including each early return below.
        /// </summary>
        private async Task CancelOrder()
        {
            try
            {
                ViewModel.UserDialogs.ShowLoading(ViewModel.ResourceService.GetString("canceling"));
                if (!ViewModel.IsConnectedToWebAPI())
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("functionalityOnlyOnline"), "OK");
                    return;
                }

                if (selectedOrder == null)
                {
                    return;
                }

                // Orders tied to an invoice or fiscal document, on either side of a relation,
                // cannot be cancelled, and the user is told so.
                if (selectedOrder.Relations.Where(x => x.FirstDocumentType == RelatedDocumentType.Invoice || x.SecondDocumentType == RelatedDocumentType.Invoice || x.FirstDocumentType == RelatedDocumentType.FiscalDocument || x.SecondDocumentType == RelatedDocumentType.FiscalDocument).Any())
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("cantCancelOrder"), "OK");
                    return;
                }

                bool res = false;
                res = await Task.Run(async () => await this.ViewModel.OrderService.CancelOrder(selectedOrder.Id, CancelOrderType.Cancel));
                if (!res)
                {
                    return;
                }

                if (this.adapter == null)
                {
                    return;
                }

                var model = this.adapter.Items.FirstOrDefault(x => x.Id == this.selectedOrder.Id);
                if (model != null)
                {
                    // The row takes the CancelledSent status, which removes edit, delete and
                    // document cancel from its next menu while keeping copy and details.
                    model.DocumentStatus = DocumentStatus.CancelledSent;
                    model.IsSending = false;
                    this.adapter.UpdateItem(model);
                }
            }
            finally
            {
                ViewModel.UserDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Handles a message that a stored order changed. Messages without a positive document id
        /// are ignored. It reloads the order and its relations and updates the matching row on the
        /// UI thread. It logs off when the order failed because the session expired, and adds a
        /// sent order to the running sums.
        /// </summary>
        private void OrderUpdate(OrderUpdateMessage message)
        {
            if (message == null || message.DocumentId <= 0)
            {
                return;
            }

            var order = this.ViewModel.OrderDataAdapter.GetOrder(message.DocumentId)?.Model;
            if (this.adapter != null && order != null)
            {
                order.Relations = ViewModel.DocumentRelationsDataAdapter.GetByDocumentGUID(order.HMGuid)?.Model;
                // Posted to the main looper because the message may arrive on another thread.
                handler.Post(() => this.adapter.UpdateItem(order));
            }

            if (order != null && order.SendingErrorType == SendingErrorType.ExpiredSession)
            {
                ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
            }

            if (order != null && order.DocumentStatus == DocumentStatus.Sended)
            {
                // Each Sended message adds that order's discounted net, VAT and gross sums and
                // counts one more document, so the summary grows without fetching the list again.
                ViewModel.SumNet += order.NetSumWithDiscount;
                ViewModel.SumVat += order.VatSumWithDiscount;
                ViewModel.SumGross += order.GrossSumWithDiscount;
                ViewModel.NumberOfDocuments++;
            }
        }
    }
}
