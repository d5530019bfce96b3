/*
 * Shows one contractor's orders or marketing actions, depending on the view model's VisitViewMode,
 * and loads them in pages of five as the user scrolls. Tapping a row opens an options dialog whose
 * entries depend on document status, mode and permissions. Each entry runs a send, delete,
 * cancel-sending, cancel-order or view model action, then patches adapter rows in place or reloads
 * the first page. OnCreate binds the list and subscribes to two update buses, whose callbacks
 * re-read the changed document and post the row update to the main looper. totalItemsCount is
 * shared by loading, paging and deletion to work out how many items are still left to fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross.Plugin.Messenger;
using WebApiModels = zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using WebApiEnums = zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Views.Route
{
    /// <summary>
    /// Portrait-only activity that passes itself to ActionArchiveAdapter as the
    /// IOrderArchiveListItemListener, so row taps arrive in OnItemClick.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VisitView : BaseView<VisitViewModel>, IOrderArchiveListItemListener
    {
        private RecyclerView listView;
        private ActionArchiveAdapter adapter;
        private XamarinRecyclerViewOnScrollListener scrollListener;
        /// <summary>
        /// Bound to the main looper in OnCreate; bus callbacks and the paging continuation post
        /// adapter changes through it so they run on the UI thread.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// Both tokens are kept so OnDestroy can unregister the same subscriptions that OnCreate
        /// registered.
        /// </summary>
        private MvxSubscriptionToken orderUpdateToken;
        private MvxSubscriptionToken merchandisingUpdateToken;

        /// <summary>
        /// Stored document count for the contractor, read by loadData; paging subtracts
        /// adapter.ItemCount from it, and a successful delete decrements it.
        /// </summary>
        private int totalItemsCount;
        /// <summary>
        /// Recomputed on every end-of-list event and used only inside that handler.
        /// </summary>
        private int itemsLeftToLoad;
        /// <summary>
        /// Page size: the number of items requested per fetch and also the threshold handed to the
        /// scroll listener.
        /// </summary>
        private const int visibleThreshold = 5;

        /// <summary>
        /// Only the Details menu entry sets this to false; OnResume reads it once and then sets it
        /// back to true.
        /// </summary>
        private bool reloadList = true; // specifies of list must be reloaded if user returns to this view after click on adapter item.

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The content view must be set before bindLayout, because FindViewById searches this
            // layout.
            SetContentView(Resource.Layout.visit_layout);
            bindLayout();

            handler = new Handler(Looper.MainLooper);

            // If Register returns null, the field keeps its current value, which is null on a
            // freshly created activity.
            orderUpdateToken = ViewModel.OrderUpdateBus.Register(OrderUpdate) ?? orderUpdateToken;
            merchandisingUpdateToken = ViewModel.MerchandisingUpdateBus.Register(MerchandisingUpdate) ?? merchandisingUpdateToken;
        }

        /// <summary>
        /// This also runs after OnCreate, so the first page is loaded here and not in OnCreate;
        /// only the resume after the Details entry skips the reload.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();

            if (reloadList)
                await loadData();

            reloadList = true;
        }

        /// <summary>
        /// Reads the total count first, then the first page from offset 0 with visibleThreshold
        /// items, stores it as ActionArchive and binds it. For example, a contractor with 12 orders
        /// gives totalItemsCount 12 and a first page of 5. In a mode other than Order or Marketing,
        /// only the progress bar is toggled.
        /// </summary>
        private async System.Threading.Tasks.Task loadData()
        {
            // Returns before touching the progress bar, so nothing is shown while no view model is
            // attached.
            if (ViewModel == null)
            {
                return;
            }

            ViewModel.ProgressBarVisible = true;
            if (ViewModel.VisitViewMode == VisitViewMode.Order)
            {
                // A null result or null model counts as 0, so the scroll handler finds nothing
                // left to load.
                totalItemsCount = ViewModel.OrderDataAdapter.GetCountByContractorId(ViewModel.ContractorId)?.Model ?? 0;
                var model = await ViewModel.GetOrders(ViewModel.ContractorId, 0, visibleThreshold);
                ViewModel.ActionArchive = model;
                setupAdapter(model);
            }
            else if (ViewModel.VisitViewMode == VisitViewMode.Marketing)
            {
                totalItemsCount = ViewModel.TradeActionDataAdapter.GetCountByContractor(ViewModel.ContractorId)?.Model ?? 0;
                var model = await ViewModel.GetMarketingActions(ViewModel.ContractorId, 0, visibleThreshold);
                ViewModel.ActionArchive = model;
                setupAdapter(model);
            }
            ViewModel.ProgressBarVisible = false;
        }

        /// <summary>
        /// The first call builds the adapter over ViewModel.ActionArchive, a vertical
        /// LinearLayoutManager and the scroll listener, and wires them to the RecyclerView. Later
        /// calls keep all three objects and only swap in the new items.
        /// </summary>
        private void setupAdapter(List<BaseActionModel> items)
        {
            if (ViewModel == null)
                return;

            // With no archive list there is nothing to bind, so the no-items label is also left
            // unchanged.
            if (ViewModel.ActionArchive == null)
                return;

            if (adapter == null)
            {
                adapter = new ActionArchiveAdapter(ViewModel.ActionArchive, this, ActionArchiveAdapter.OrderArchiveMode.FULL);
                var layoutManager = new LinearLayoutManager(this);

                scrollListener = new XamarinRecyclerViewOnScrollListener(layoutManager, visibleThreshold);
                // The paging handler is attached only once, because this block runs only while
                // adapter is still null.
                scrollListener.LastElementReached += ScrollListener_LastElementReached;

                listView.SetLayoutManager(layoutManager);
                listView.AddOnScrollListener(scrollListener);
                listView.SetAdapter(adapter);
            }
            else
            {
                // Clears the listener's loading flag so that LastElementReached can fire again for
                // the freshly loaded list.
                scrollListener.IsLoading = false;
                adapter.SetItems(items);
            }

            // Enabled on every setup, so paging is active after each reload.
            scrollListener.LoadMoreEnabled = true;

            // The empty-list label follows ActionArchive, which loadData has just replaced.
            ViewModel.NoItemsLabelVisible = ViewModel.ActionArchive.Count <= 0;
        }

        /// <summary>
        /// Fetches the next page starting just after the last visible row, with
        /// min(visibleThreshold, remaining) items. Example: total 12, 5 rows shown, last visible
        /// index 4 gives remaining 7 and a request for 5 items from offset 5. Next time 10 rows are
        /// shown, so the request is for 2 items from offset 10. After that, remaining is 0 and the
        /// handler stops.
        /// </summary>
        private async void ScrollListener_LastElementReached(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            itemsLeftToLoad = totalItemsCount - adapter.ItemCount;

            // When every stored item is already listed, it returns before showing the progress
            // bar.
            if (itemsLeftToLoad <= 0)
                return;

            ViewModel.ProgressBarVisible = true;

            List<BaseActionModel> actionsToAdd = null;
            if (ViewModel.VisitViewMode == VisitViewMode.Order)
            {
                // The offset comes from the listener's last visible index, not from the adapter's
                // item count.
                actionsToAdd = await ViewModel.GetOrders(ViewModel.ContractorId, lastVisibleItemIndex + 1, itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }
            else if (ViewModel.VisitViewMode == VisitViewMode.Marketing)
            {
                actionsToAdd = await ViewModel.GetMarketingActions(ViewModel.ContractorId, lastVisibleItemIndex + 1, itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }

            // The append and the notification are posted to the main looper. NotifyDataSetChanged
            // redraws the whole list, and clearing sender.IsLoading lets the listener report the
            // end of the list again for the next page.
            handler.Post(() =>
            {
                using (var loading = ViewModel.UserDialogs.Loading(""))
                {
                    ViewModel.ActionArchive.AddRange(actionsToAdd);
                    adapter.NotifyDataSetChanged();
                    sender.IsLoading = false;
                    ViewModel.ProgressBarVisible = false;
                }
            });
        }

        private void bindLayout()
        {
            // lv_actions is the only view this screen binds; every other piece of UI state goes
            // through the view model.
            listView = FindViewById<RecyclerView>(Resource.Id.lv_actions);
        }

        // This event handles archive item click that queries Edit, Details and ect buttons
        System.Threading.Tasks.Task IOrderArchiveListItemListener.OnItemClick(int index, BaseActionModel item)
        {
            // The selection is read from ActionArchive by index, and the index is kept as
            // SelectedOrderIndex. The delete path later removes the row at that position. The item
            // parameter is not used.
            try
            {
                ViewModel.SelectedAction = ViewModel.ActionArchive[index];
                ViewModel.SelectedOrderIndex = index;

                // Entries are added in a fixed order, so the dialog's layout follows the order of
                // the checks below.
                var builder = new List<GridItem>();

                if (ViewModel.SelectedAction is Order || ViewModel.SelectedAction is TradeAction)
                {
                    // A document that is still sending only offers to cancel the send, plus
                    // printing for orders when the user has the print-from-buffer permission.
                    if (ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Sending)
                    {
                        builder.Add(new GridItem { Id = 1, Title = ViewModel.ResourceService.GetString("cancelSending"), ClickAction = new Action(async () => { await ButtonActionCancelSending_Click(); }) });

                        if (ViewModel.SelectedAction is Order && ViewModel.PermissionsService.IsCanPrintOrderFromBuffer)
                            builder.Add(new GridItem { Id = 15, Title = ViewModel.ResourceService.GetString("dialog_invoice_actions_print_order"), ClickAction = new Action(async () => { await ViewModel.PrintOrder(); }) });
                    }
                }

                // Status details are offered only when an Error or NotSent document actually
                // carries an error message.
                if (ViewModel.SelectedAction.DocumentStatus.AnyEqual(DocumentStatus.Error, DocumentStatus.NotSent) && !ViewModel.SelectedAction.SendingErrorMsg.IsNullOrEmpty())
                    builder.Add(new GridItem { Id = 2, Title = ViewModel.ResourceService.GetString("orderStatusDetails"), ClickAction = new Action(async () => { await ViewModel.ActionStatusDetails(); }) });

                if (ViewModel.SelectedAction.DocumentStatus.AnyEqual(DocumentStatus.Error, DocumentStatus.NotSent))
                    builder.Add(new GridItem { Id = 3, Title = ViewModel.ResourceService.GetString("small_send"), ClickAction = new Action(async () => { await ButtonActionSend_Click(); }) });

                // Edit uses the same status condition as Delete below: anything except Confirmed,
                // Sending or Canceled.
                if (ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Confirmed && ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Sending && ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Canceled)
                    builder.Add(new GridItem { Id = 4, Title = ViewModel.ResourceService.GetString("Edit"), ClickAction = new Action(async () => { await ViewModel.ActionEdit(); }) });

                // Printing the order and the warehouse-out document is limited to confirmed
                // documents in Order mode.
                if (ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Confirmed && ViewModel.VisitViewMode == VisitViewMode.Order)
                    builder.Add(new GridItem { Id = 5, Title = ViewModel.ResourceService.GetString("dialog_invoice_actions_print_order"), ClickAction = new Action(async () => { await ViewModel.PrintOrder(); }) });

                if (ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Confirmed && ViewModel.VisitViewMode == VisitViewMode.Order)
                    builder.Add(new GridItem { Id = 6, Title = ViewModel.ResourceService.GetString("dialog_invoice_actions_print_warehouseout"), ClickAction = new Action(async () => { await ViewModel.PrintWarehouseOut(); }) });

                if (ViewModel.VisitViewMode == VisitViewMode.Order)
                {
                    if (ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Confirmed)
                    {
                        builder.Add(new GridItem { Id = 7, Title = ViewModel.ResourceService.GetString("orderActionWout"), ClickAction = new Action(async () => { await ViewModel.CreateWarehouseOutDocument(); }) });

                        // A null result or null model is not equal to true, so the invoice entry
                        // is then left out.
                        var anyQtyAvailable = ViewModel.OrderDataAdapter.CheckIsAnyQuantityAvailable(ViewModel.SelectedAction.Id)?.Model;
                        Order selectedOrder = ViewModel.SelectedAction as Order;

                        if (anyQtyAvailable == true && selectedOrder.IsSettled == false)
                            builder.Add(new GridItem { Id = 14, Title = ViewModel.ResourceService.GetString("dialog_create_invoice_for_order"), ClickAction = new Action(async () => { await ViewModel.CreateInvoiceForOrder(selectedOrder); }) });
                    }

                    // Copy-to-new is offered for every order that is not currently sending,
                    // whatever its other status.
                    if (ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Sending)
                        builder.Add(new GridItem { Id = 8, Title = ViewModel.ResourceService.GetString("dialog_order_archive_actions_copy_to_new"), ClickAction = new Action(async () => { await ViewModel.ActionCopyAndCreate(); }) });
                }

                // Clearing reloadList before navigating means the OnResume after returning skips
                // loadData, so the already paged list stays as it is.
                if (ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Confirmed || ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Canceled)
                    builder.Add(new GridItem { Id = 9, Title = ViewModel.ResourceService.GetString("Details"), ClickAction = new Action(async () => { reloadList = false; await ViewModel.ActionDetails(); }) });

                // This check does not look at the mode; for a non-Order selection, CancelOrder
                // returns without cancelling.
                if (ViewModel.PermissionsService.IsCanCancelOrder && ViewModel.SelectedAction.DocumentStatus == DocumentStatus.Confirmed)
                    builder.Add(new GridItem { Id = 13, Title = ViewModel.ResourceService.GetString("small_cancel_document"), ClickAction = new Action(async () => { await CancelOrder(); }) });

                if (ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Confirmed && ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Sending && ViewModel.SelectedAction.DocumentStatus != DocumentStatus.Canceled)
                    builder.Add(new GridItem { Id = 10, Title = ViewModel.ResourceService.GetString("Delete"), ClickAction = new Action(async () => { await ButtonActionRemove_Click(); }) });

                // The closing entry has no action and is always the last item in the dialog.
                builder.Add(new GridItem { Id = 10, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null });

                ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("Options"), builder, true);
            }
            catch (Exception excp)
            {
                // Exceptions are logged with the logged-in user id under the tag "OnItemClick" and
                // are not rethrown, so the returned task still completes normally.
                ViewModel.ExceptionLogDataAdapter.InsertOrReplaceException(new ExceptionLog(
                                                                           ViewModel.PreferencesService.LoggedUserId,
                                                                           excp.Message,
                                                                           excp.StackTrace), "OnItemClick");
            }
            // All work here is synchronous; the asynchronous actions run later from the dialog
            // entries' ClickAction delegates.
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Orders and marketing actions follow separate paths. An order is re-read from storage,
        /// its delivery address is sent first if needed, and then the order itself is sent. A
        /// marketing action may first open the working day on the server, then gets GPS data, dates
        /// and status stamped on it, and is saved for the background workers.
        /// </summary>
        private async System.Threading.Tasks.Task ButtonActionSend_Click()
        {
            if (ViewModel.SelectedAction is Order)
            {
                var order = ViewModel.SelectedAction as Order;
                // Re-reads the order from storage so the send works on stored state rather than on
                // the list row's copy.
                order = ViewModel.OrderDataAdapter.GetOrder(order.Id)?.Model;

                OperationState<List<int>> operationState = new OperationState<List<int>>() { IsCorrect = false };

                // check delivery address
                OperationState<int> deliveryAddressSend = null;

                // An address whose send status is already SuccessSent is not sent again.
                if (order.DeliveryAddress != null)
                {
                    if (order.DeliveryAddress.AddressSendStatus != ContractorSendStatus.SuccessSent)
                    {
                        using (var loading = ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                        {
                            // The blocking send runs on the thread pool while the loading dialog
                            // is shown, and the dialog is disposed when the send finishes.
                            await System.Threading.Tasks.Task.Run(() => deliveryAddressSend = ViewModel.DeliveryAddressService.SendDeliveryAddress(order.DeliveryAddress));
                        }

                        // A failed send, or a returned id of 0, stops the whole order send.
                        if (!deliveryAddressSend.IsCorrect || deliveryAddressSend.Model == 0)
                            return;
                    }
                }

                using (var loading = ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                {
                    operationState = await ViewModel.OrderService.CheckThenSendOrder(order);
                }

                if (operationState.IsCorrect && operationState.Model != null)
                {
                    // After a successful send the workers are started and the list reloads from
                    // the first page, which also resets paging.
                    ViewModel.BackgroundWorkManager.StartMainWorkers();

                    await loadData();
                }
                else
                {
                    // Only the copy read from storage is changed here; the list row is left as it
                    // was.
                    order.DocumentStatus = DocumentStatus.NotSent;

                    if (operationState != null && !operationState.Message.IsNullOrEmpty())
                        ViewModel.DialogService.MessageDialog(operationState.Message, null);
                }
            }
            if (ViewModel.SelectedAction is TradeAction)
            {
                var marketingAction = ViewModel.SelectedAction as TradeAction;
                // The day-opening step is needed only when the OpenDay preference is on and the
                // day has not yet been opened.
                if (ViewModel.PreferencesService.OpenDay && !ViewModel.PreferencesService.IsDayOpened)
                {
                    int? vehicleOdometer = null;
                    if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("dayIsNotOpen")))
                        return;

                    ResponseResult<DateTime> ping = null;

                    using (var loading = ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("checkingConnection")))
                    {
                        await System.Threading.Tasks.Task.Run(() => ping = ViewModel.MobileUsersRepository.PingMe());
                    }

                    // A null response or a timeout is treated as a connection problem. Any other
                    // failure, or a 401 status, below logs the user off as an expired session.
                    if (ping == null || ping.StatusCode == HttpStatusCode.RequestTimeout)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("connection_error"), "OK");
                        return;
                    }

                    if (!ping.IsSucceed || ping.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
                        return;
                    }

                    // Cancelling, entering nothing, or entering text that is not an integer (for
                    // example "12a") each abort with a message; otherwise the odometer value goes
                    // into the day-open action.
                    if (ViewModel.PreferencesService.AskForOdometerOnDay)
                    {
                        var responseDialog = await ViewModel.DialogService.InputDialogAsync(ViewModel.ResourceService.GetString("setVehicleOdometerValue"));

                        if (!responseDialog.Ok)
                            return;

                        if (string.IsNullOrWhiteSpace(responseDialog.Text))
                        {
                            await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("vehicleOdometerValueNotSet"), "OK");
                            return;
                        }

                        if (!int.TryParse(responseDialog.Text, out int inputedVehicleOdometerValue))
                        {
                            await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("enteredValueIsWrong"), "OK");
                            return;
                        }

                        vehicleOdometer = inputedVehicleOdometerValue;
                    }

                    ResponseResult<WebApiModels.MHAction> response = null;

                    using (var loading = ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                    {
                        await System.Threading.Tasks.Task.Run(() =>
                        {
                            // Builds a day-open action with a new GUID; vehicleOdometer stays null
                            // when the odometer prompt is switched off.
                            var newAction = ViewModel.ActionMapper.Map(ViewModel.PreferencesService.LastLoggedUserId,
                                                                        Guid.NewGuid().ToString(),
                                                                        WebApiEnums.MH_ActionType.BrandDanDayOpen,
                                                                        vehicleOdometer);

                            response = ViewModel.MobileHandelRepository.AddNewAction(newAction);
                        });

                    }

                    if (!response.IsSucceed)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(response.Message, "OK");
                        return;
                    }

                    // The day is marked as opened only after the server accepted the action, so a
                    // failed attempt asks again on the next send.
                    ViewModel.PreferencesService.IsDayOpened = true;
                }

                if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("sureSend"), ViewModel.ResourceService.GetString("OK"), ViewModel.ResourceService.GetString("small_cancel"), false))
                    return;

                // Coordinates are copied only when both stored strings are non-empty.
                // GPSUpdateDate is stored as a tick count string and turned into a DateTime
                // through Convert.ToInt64.
                if (ViewModel.PreferencesService.LastKnownLatitude.Length > 0 &&
                    ViewModel.PreferencesService.LastKnownLongitude.Length > 0)
                {
                    ViewModel.SelectedAction.Latitude = ViewModel.PreferencesService.LastKnownLatitude;
                    ViewModel.SelectedAction.Longitude = ViewModel.PreferencesService.LastKnownLongitude;
                    ViewModel.SelectedAction.GPSAccuracy = ViewModel.PreferencesService.LastKnownGPSAccuracy;
                    if (!string.IsNullOrWhiteSpace(ViewModel.PreferencesService.GPSUpdateDate))
                        ViewModel.SelectedAction.GPSUpdateDate = new DateTime(Convert.ToInt64(ViewModel.PreferencesService.GPSUpdateDate));
                }

                // An existing GUID is kept, so sending the same action again reuses its
                // identifier.
                if (string.IsNullOrEmpty(ViewModel.SelectedAction.Guid))
                    ViewModel.SelectedAction.Guid = Guid.NewGuid().ToString();

                // The date and the confirmation date are set to now, and the status becomes
                // Sending with the error fields cleared, before the action is saved.
                ViewModel.SelectedAction.Date = DateTime.Now;
                ViewModel.SelectedAction.DateConfirm = DateTime.Now;
                ViewModel.SelectedAction.DocumentStatus = DocumentStatus.Sending;
                ViewModel.SelectedAction.SendingErrorMsg = "";
                ViewModel.SelectedAction.SendingErrorType = SendingErrorType.None;
                var baseOperStatus = ViewModel.TradeActionDataAdapter.InsertOrReplace(marketingAction, true, false, true);

                // On success the workers are started and the row is replaced with a freshly read
                // copy. On failure the in-memory status goes back to NotSent, and the error dialog
                // adds the data adapter's message when one is available.
                if (baseOperStatus != null && baseOperStatus.IsCorrect)
                {
                    ViewModel.BackgroundWorkManager.StartMainWorkers();
                    ViewModel.SelectedAction.DocumentStatus = DocumentStatus.Sending;
                    var updatedMarketingAction = ViewModel.TradeActionDataAdapter.Get(marketingAction.Id, true, false)?.Model;
                    if (adapter != null && updatedMarketingAction != null)
                    {
                        adapter.UpdateItem(updatedMarketingAction);
                    }
                }
                else
                {
                    ViewModel.SelectedAction.DocumentStatus = DocumentStatus.NotSent;
                    if (baseOperStatus != null)
                        ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("savingError") + ":" + baseOperStatus.Message, null);
                    else
                        ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("savingError"), null);
                }
            }
        }

        /// <summary>
        /// Each type asks for confirmation and then removes the document from storage. On success,
        /// the row at SelectedOrderIndex set by OnItemClick is removed and totalItemsCount is
        /// decremented, so paging stays consistent. Example: total 12 with 5 shown; one delete
        /// leaves total 11 with 4 shown, and paging still finds 7 left to load.
        /// </summary>
        private async System.Threading.Tasks.Task ButtonActionRemove_Click()
        {
            if (ViewModel.SelectedAction == null)
                return;

            if (ViewModel.SelectedAction is Order)
            {
                if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("sureDeleteHandelAction"), true))
                    return;

                var removeSuccess = ViewModel.OrderDataAdapter.RemoveOrder(ViewModel.SelectedAction.Id);

                if (removeSuccess.IsCorrect)
                {
                    adapter.RemoveItem(ViewModel.SelectedOrderIndex);

                    totalItemsCount--;

                    // The empty label is re-evaluated from ActionArchive after the row has been
                    // removed.
                    ViewModel.NoItemsLabelVisible = ViewModel.ActionArchive.Count <= 0;
                }
                else
                {
                    await ViewModel.DialogService.MessageDialogAsync(removeSuccess.Message, "OK");
                }
            }
            else if (ViewModel.SelectedAction is TradeAction)
            {
                if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("sureDeleteMarketingAction"), true))
                    return;

                var removeSuccess = ViewModel.TradeActionDataAdapter.RemoveTradeAction(ViewModel.SelectedAction.Id);

                if (removeSuccess.IsCorrect)
                {
                    adapter.RemoveItem(ViewModel.SelectedOrderIndex);

                    totalItemsCount--;

                    ViewModel.NoItemsLabelVisible = ViewModel.ActionArchive.Count <= 0;
                }
                else
                {
                    await ViewModel.DialogService.MessageDialogAsync(removeSuccess.Message, "OK");
                }
            }
        }

        /// <summary>
        /// After the service confirms the cancellation, the selected row and other Sending rows
        /// linked to the same contractor are set back to NotSent. The order and marketing branches
        /// use different linking rules, shown below.
        /// </summary>
        private async System.Threading.Tasks.Task ButtonActionCancelSending_Click()
        {
            if (ViewModel.SelectedAction == null)
                return;

            if (ViewModel.SelectedAction is Order)
            {
                var success = await ViewModel.OrderService.CancelSending(ViewModel.SelectedAction.Id);

                if (!success)
                    return;

                if (adapter == null)
                    return;

                // The row is found by Id in the adapter's items; if no such row exists, the order
                // branch stops here.
                var model = adapter.Items.FirstOrDefault(x => x.Id == ViewModel.SelectedAction.Id);
                if (model != null)
                {
                    model.DocumentStatus = DocumentStatus.NotSent;
                    model.IsSending = false;
                    adapter.UpdateItem(model);
                }
                else
                    return;

                Buyer buyer = null;

                // A buyer is looked up only when the customer has a positive BuyerId.
                if (ViewModel.SelectedAction.Customer != null && ViewModel.SelectedAction.Customer.BuyerId > 0)
                    buyer = ViewModel.ContractorDataAdapter.GetBuyer(ViewModel.SelectedAction.Customer.BuyerId)?.Model;

                // Other Sending rows are reverted when one of three conditions holds: they share
                // the cancelled row's CustomerId while that customer is NotSent or Sending; they
                // carry the buyer's code; or their CustomerId equals the buyer's Id. The last two
                // need a buyer that is NotSent or Sending. Example: a Sending row for the same
                // customer whose record is still NotSent is also set to NotSent.
                List<BaseActionModel> success2 = adapter.Items.Where(x => x.Id != model.Id &&
                                                                                         x.DocumentStatus == DocumentStatus.Sending &&
                                                                                         ((x.CustomerId == model.CustomerId &&
                                                                                                ((model.Customer != null && model.Customer.ContractorSendStatus == ContractorSendStatus.NotSent) ||
                                                                                                (model.Customer != null && model.Customer.ContractorSendStatus == ContractorSendStatus.Sending))) ||
                                                                                           (buyer != null &&
                                                                                                x.BuyerCode == buyer.Code && (buyer.ContractorSendStatus == ContractorSendStatus.NotSent || buyer.ContractorSendStatus == ContractorSendStatus.Sending)) ||
                                                                                           (buyer != null &&
                                                                                                x.CustomerId == buyer.Id && (buyer.ContractorSendStatus == ContractorSendStatus.NotSent || buyer.ContractorSendStatus == ContractorSendStatus.Sending)))).ToList();

                if (!success2.IsNullOrEmpty())
                {
                    foreach (var item in success2)
                    {
                        item.DocumentStatus = DocumentStatus.NotSent;
                        item.IsSending = false;
                        adapter.UpdateItem(item);
                    }
                }
            }
            else if (ViewModel.SelectedAction is TradeAction)
            {
                var success = await ViewModel.MerchandisingService.CancelSending(ViewModel.SelectedAction.Id);

                if (!success)
                    return;

                if (adapter == null)
                    return;

                var model = adapter.Items.FirstOrDefault(x => x.Id == ViewModel.SelectedAction.Id);

                // Unlike the order branch, a missing row does not stop the sweep over the other
                // rows.
                if (model != null)
                {
                    model.DocumentStatus = DocumentStatus.NotSent;
                    model.IsSending = false;
                    adapter.UpdateItem(model);
                }

                // Narrower rule than for orders: other Sending rows are reverted only if they
                // share the selected action's CustomerId and that customer is NotSent, with no
                // buyer matching.
                List<BaseActionModel> success2 = adapter.Items.Where(x => x.Id != ViewModel.SelectedAction.Id &&
                                                                                         x.DocumentStatus == DocumentStatus.Sending &&
                                                                                         x.CustomerId == ViewModel.SelectedAction.CustomerId &&
                                                                                         ViewModel.SelectedAction.Customer != null && ViewModel.SelectedAction.Customer.ContractorSendStatus == ContractorSendStatus.NotSent).ToList();

                if (!success2.IsNullOrEmpty())
                {
                    foreach (var item in success2)
                    {
                        item.DocumentStatus = DocumentStatus.NotSent;
                        item.IsSending = false;
                        adapter.UpdateItem(item);
                    }
                }
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Unregistering with the tokens from OnCreate stops the buses from calling back into a
            // destroyed activity.
            ViewModel.OrderUpdateBus.Unregister(orderUpdateToken);
            ViewModel.MerchandisingUpdateBus.Unregister(merchandisingUpdateToken);
        }

        /// <summary>
        /// The loading indicator is shown first, and the finally block hides it on every path,
        /// including each early return. Cancelling requires a Web API connection, an Order
        /// selection, and no related InvoiceForOrder or ReturnFromCustomer document on either side
        /// of a relation. Only then is the service called and the row marked Canceled.
        /// </summary>
        public async System.Threading.Tasks.Task CancelOrder()
        {
            try
            {
                ViewModel.UserDialogs.ShowLoading(ViewModel.ResourceService.GetString("canceling"));

                // The connection is checked before the document type, so a marketing action while
                // offline still gets the online-only message.
                if (!ViewModel.IsConnectedToWebAPI())
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("functionalityOnlyOnline"), "OK");
                    return;
                }

                if (!(ViewModel.SelectedAction is Order))
                    return;

                var selectedOrder = ViewModel.SelectedAction as Order;

                // A relation blocks cancelling whether the order is its first or its second
                // document.
                if (selectedOrder.Relations.Where(x => x.FirstDocumentType == RelatedDocumentType.InvoiceForOrder || x.SecondDocumentType == RelatedDocumentType.InvoiceForOrder ||
                                                       x.FirstDocumentType == RelatedDocumentType.ReturnFromCustomer || x.SecondDocumentType == RelatedDocumentType.ReturnFromCustomer).Any())
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("cantCancelOrder"), "OK");
                    return;
                }

                // CancelOrderType.Undefined is passed as the cancel type.
                var success = await ViewModel.OrderService.CancelOrder(selectedOrder.Id, CancelOrderType.Undefined);

                if (!success)
                    return;

                if (adapter == null)
                    return;

                var model = adapter.Items.FirstOrDefault(x => x.Id == selectedOrder.Id);
                if (model != null)
                {
                    model.DocumentStatus = DocumentStatus.Canceled;
                    model.IsSending = false;
                    adapter.UpdateItem(model);
                    return;
                }
            }
            finally
            {
                ViewModel.UserDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Bus callback for order changes. Ids of zero or below are ignored. Otherwise the order is
        /// re-read, its relations are attached by HMGuid, and the row update is posted to the main
        /// looper. A session-expired error logs the user off even when no adapter exists yet.
        /// </summary>
        private void OrderUpdate(OrderUpdateMessage message)
        {
            if (message == null || message.DocumentId <= 0)
                return;

            var order = ViewModel.OrderDataAdapter.GetOrder(message.DocumentId)?.Model;

            if (adapter != null && order != null)
            {
                // Relations are looked up here because the refreshed row carries them, and
                // CancelOrder checks a selected order's Relations.
                order.Relations = ViewModel.DocumentRelationsDataAdapter.GetByDocumentGUID(order.HMGuid)?.Model;

                handler.Post(() =>
                {
                    adapter.UpdateItem(order);
                });
            }

            if (order != null && order.SendingErrorType == SendingErrorType.SessionExpired)
            {
                ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
            }
        }

        /// <summary>
        /// Same flow as OrderUpdate for marketing actions, but without attaching relations.
        /// </summary>
        private void MerchandisingUpdate(MerchandisingUpdateMessage message)
        {
            if (message == null || message.DocumentId <= 0)
                return;

            var action = ViewModel.TradeActionDataAdapter.Get(message.DocumentId, true, false)?.Model;

            if (adapter != null && action != null)
            {
                handler.Post(() =>
                {
                    adapter.UpdateItem(action);
                });
            }

            // The logoff check does not depend on the adapter, so it also runs before the first
            // page is bound.
            if (action != null && action.SendingErrorType == SendingErrorType.SessionExpired)
            {
                ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
            }
        }
    }
}
