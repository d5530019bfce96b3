/*
 * Shows a paged, searchable list of payments in a RecyclerView and lets the user act on each row
 * through an options dialog. Every load path (resume, typed search, search key, clear button,
 * return from the filter screen) fetches a first page of visibleThreshold items and a total count
 * from the view model. It then stores the page in ViewModel.PaymentList, refreshes the summary
 * sums and hands the page to setupAdapter. Further pages come from the scroll listener and are
 * appended to both ViewModel.PaymentList and the adapter. lastSearchedWord is the shared state
 * that picks filtered or unfiltered queries for first pages, later pages and the summary.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Utils;
using MvvmCross.Plugin.Messenger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IAndroidHorizontalGridPosition = MobileHandel.Droid.Interfaces.ITakePaymentListItemListener;
using R = MobileHandel.Droid.Resource;

namespace MobileHandel.Droid.Views.Payments
{
    [Activity(Label = "PaymentsView", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class PaymentsView : BaseView<MobileHandel.Core.ViewModels.Payments.PaymentsViewModel>, IAndroidHorizontalGridPosition
    {
        /// <summary>
        /// Search text the current list was loaded with; empty selects the unfiltered queries in
        /// reloads and paging, and it is also passed to the summary query.
        /// </summary>
        private string lastSearchedWord = "";

        private TakePaymentsAdapter adapter;
        private XamarinRecyclerViewOnScrollListener scrollListener;
        /// <summary>
        /// Payment the last row click was on; the action methods below read it instead of taking a
        /// parameter.
        /// </summary>
        private TakePayment selectedTakePayment;
        private RecyclerView list;
        private EditText searchField;
        private View progressView;
        private TextView noItemsLabel;
        private ImageView searchOptionButton;
        private ImageButton clearSearchButton;
        private Handler handler;
        private MvxSubscriptionToken paymentUpdateToken;

        /// <summary>
        /// Total matching rows from the last count query; paging compares it with adapter.ItemCount
        /// to decide whether and how much more to load.
        /// </summary>
        private int totalItemsCount;
        private int itemsLeftToLoad;
        /// <summary>
        /// Set before opening the filter screen so the OnResume that follows its return skips one
        /// reload; OpenSearchOptionsView reloads on its own only when the filter changed.
        /// </summary>
        bool stopReload = false;
        /// <summary>
        /// Page size for every fetch and also the threshold given to the scroll listener.
        /// </summary>
        private const int visibleThreshold = 10;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(R.Layout.PaymentsView);

            // Main-looper handler used to post UI changes from paging continuations and bus
            // messages so they run on the UI thread.
            handler = new Handler(Looper.MainLooper);

            bindView();
            bindActions();
            // Token kept so OnDestroy can unregister PaymentUpdate from the bus.
            paymentUpdateToken = ViewModel.PaymentUpdateBus.Register<PaymentUpdateMessage>(PaymentUpdate);
        }


        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel.PaymentUpdateBus.Unregister(paymentUpdateToken);
        }

        protected override async void OnResume()
        {
            base.OnResume();
            // Returning from the filter screen keeps the current list once; clearing the flag lets
            // the next resume reload as usual.
            if (stopReload)
            {
                stopReload = false;
                return;
            }
            // Setting the text raises TextChanged with empty text, which resets lastSearchedWord,
            // so reloadPayments below uses the unfiltered queries.
            searchField.Text = string.Empty;

            await reloadPayments();
        }

        private async void SearchField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Empty text drops the previous search word, so later paging and reloads go back to
            // the unfiltered queries.
            if (e.Text == null || e.Text.Count() == 0)
            {
                lastSearchedWord = string.Empty;
            }

            #region "Payments group"

            // Searches only once the typed length reaches the preference value and no load is
            // showing the progress view; e.g. with a value of 3, typing "ab" does nothing and
            // "abc" loads the first 10 matches. The visibility check keeps a second search from
            // starting while one is running.
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressView.Visibility == ViewStates.Gone)
            {
                progressView.Visibility = ViewStates.Visible;
                // Trailing spaces are trimmed so "abc " queries the same as "abc".
                lastSearchedWord = searchField.Text.TrimEnd();
                var paymentList = await ViewModel.GetPayemntList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetPayemntListCount(lastSearchedWord);

                ViewModel.PaymentList = paymentList;
                await updateSummary();
                setupAdapter(paymentList);

                progressView.Visibility = ViewStates.Gone;
            }

            #endregion
        }

        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Left unhandled for other actions so the EditText keeps its default handling of them.
            e.Handled = false;
            if (e.ActionId != ImeAction.Search)
            {
                return;
            }

            ViewModel.KeyboardService.Hide();
            progressView.Visibility = ViewStates.Visible;
            // Unlike typed search, the text is taken untrimmed, and an empty field switches back
            // to the unfiltered queries.
            lastSearchedWord = searchField.Text;

            List<TakePayment> paymentList;
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                paymentList = await ViewModel.GetPayemntList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetPayemntListCount();
            }
            else
            {
                paymentList = await ViewModel.GetPayemntList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetPayemntListCount(lastSearchedWord);
            }

            ViewModel.PaymentList = paymentList;
            await updateSummary();
            setupAdapter(paymentList);

            e.Handled = true;
            progressView.Visibility = ViewStates.Gone;
        }

        #region "Payments group"

        /// <summary>
        /// Wires the RecyclerView on the first call and only replaces the items on later calls; a
        /// null page leaves the list and the empty label untouched.
        /// </summary>
        private void setupAdapter(List<TakePayment> paymentList)
        {
            if (paymentList == null)
            {
                return;
            }

            if (adapter == null)
            {
                adapter = new TakePaymentsAdapter(this, paymentList, this);
                var linearLayoutManager = new LinearLayoutManager(this);
                // The listener raises LastElementReached near the end of the list, using
                // visibleThreshold as its threshold.
                scrollListener = new XamarinRecyclerViewOnScrollListener(linearLayoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;
                list.SetLayoutManager(linearLayoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                // Clears the loading flag so the listener can request pages again for the new
                // list.
                scrollListener.IsLoading = false;
                adapter.SetItems(paymentList);
            }

            // Paging is re-enabled for every new first page.
            scrollListener.LoadMoreEnabled = true;
            noItemsLabel.Visibility = paymentList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Loads the next page after the last visible row; e.g. with a total of 25 and 20 rows in
        /// the adapter, itemsLeftToLoad is 5, so 5 items (the smaller of 5 and 10) are fetched
        /// starting at lastVisibleItemIndex + 1.
        /// </summary>
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            itemsLeftToLoad = totalItemsCount - adapter.ItemCount;
            // The adapter already holds the whole total, so no request is made.
            if (itemsLeftToLoad <= 0)
            {
                return;
            }

            // Posted to the main looper because this runs from the scroll listener's event.
            handler.Post(() => progressView.Visibility = ViewStates.Visible);

            var paymentToAdd = new List<TakePayment>();

            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                paymentToAdd = await ViewModel.GetPayemntList(lastVisibleItemIndex + 1, (itemsLeftToLoad > visibleThreshold) ? visibleThreshold : itemsLeftToLoad);
            }
            else
            {
                paymentToAdd = await ViewModel.GetPayemntList(lastSearchedWord, lastVisibleItemIndex + 1, (itemsLeftToLoad > visibleThreshold) ? visibleThreshold : itemsLeftToLoad);
            }

            // The page goes into both ViewModel.PaymentList and the adapter so later IndexOf
            // lookups in RemovePayment can find it; clearing IsLoading lets the listener fire for
            // the next page.
            handler.Post(() =>
            {
                ViewModel.PaymentList.AddRange(paymentToAdd);
                adapter.AddItems(paymentToAdd);
                sender.IsLoading = false;
                progressView.Visibility = ViewStates.Gone;
            });
        }

        #endregion

        private void bindView()
        {
            searchField = FindViewById<EditText>(MobileHandel.Droid.Resource.Id.searchField);
            progressView = FindViewById(R.Id.progressView);
            list = FindViewById<RecyclerView>(R.Id.puzzleList);
            noItemsLabel = FindViewById<TextView>(R.Id.noContentLabel);
            searchOptionButton = FindViewById<ImageView>(R.Id.searchOptionButton);
            clearSearchButton = FindViewById<ImageButton>(R.Id.clearSearch);
        }

        private void bindActions()
        {
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;

            searchOptionButton.Click += OpenSearchOptionsView;
            clearSearchButton.Click += ClearSearchView;
        }

        #region "Header actions"

        /// <summary>
        /// Empties both the field and the search word, then reloads the unfiltered first page.
        /// </summary>
        private async void ClearSearchView(object sender, EventArgs e)
        {
            this.searchField.Text = string.Empty;
            lastSearchedWord = string.Empty;
            await reloadPayments();
        }

        /// <summary>
        /// Opens the document filter screen with the current filter and awaits its result; null
        /// means the user left without one.
        /// </summary>
        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            stopReload = true;
            var res = await ViewModel.NavigationService.Navigate<DocumentFilterViewModel, DocumentFilterModel, DocumentFilterModel>(ViewModel.DocumentFilter);
            if (res == null)
            {
                return;
            }

            // Reloads only for an edited filter, then clears IsEdited so the stored filter reads
            // as unedited until the next change.
            if (res.IsEdited)
            {
                ViewModel.DocumentFilter = res;
                await reloadPayments();
                ViewModel.DocumentFilter.IsEdited = false;
            }
        }
        /// <summary>
        /// Common reload: first page and total count come from the filtered or unfiltered queries,
        /// chosen by lastSearchedWord.
        /// </summary>
        private async Task reloadPayments()
        {
            progressView.Visibility = ViewStates.Visible;
            List<TakePayment> paymentList;
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                paymentList = await ViewModel.GetPayemntList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetPayemntListCount();
            }
            else
            {
                paymentList = await ViewModel.GetPayemntList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetPayemntListCount(lastSearchedWord);
            }

            // ViewModel.PaymentList gets its own copy, separate from the list object handed to the
            // adapter.
            ViewModel.PaymentList = new List<TakePayment>(paymentList);

            await updateSummary();
            setupAdapter(paymentList);
            progressView.Visibility = ViewStates.Gone;
        }

        #endregion

        #region "Grid commands"

        /// <summary>
        /// Builds the options dialog for a tapped row from its state; the grid ids map to the
        /// actions below. E.g. a WaitingForSend payment gets print (1), cancel sending (2) and
        /// cancel (9999), plus transaction details (6) if it has a TransactionID, but no send (4)
        /// or delete (5).
        /// </summary>
        public async Task OnItemClick(TakePayment takePayment, int index)
        {
            selectedTakePayment = takePayment;

            var actionList = new List<GridItem>();
            actionList.Add(new GridItem(1, ViewModel.ResourceService.GetString("dialog_invoice_actions_print_payment")));

            if (takePayment.DocumentStatus == DocumentStatus.WaitingForSend)
            {
                actionList.Add(new GridItem(2, ViewModel.ResourceService.GetString("cancelSending")));
            }

            if (takePayment.DocumentStatus == DocumentStatus.Error)
            {
                actionList.Add(new GridItem(3, ViewModel.ResourceService.GetString("Details")));
            }

            if (!takePayment.TransactionID.IsNullOrEmpty())
            {
                actionList.Add(new GridItem(6, ViewModel.ResourceService.GetString("Details") + " tranzakcji"));
            }

            if (takePayment.DocumentStatus.AnyEqual(DocumentStatus.Regular))
            {
                actionList.Add(new GridItem(4, ViewModel.ResourceService.GetString("small_send")));
            }

            if (takePayment.DocumentStatus != DocumentStatus.Sent && takePayment.DocumentStatus != DocumentStatus.WaitingForSend)
            {
                actionList.Add(new GridItem(5, ViewModel.ResourceService.GetString("Delete")));
            }

            if (actionList.IsNullOrEmpty())
            {
                return;
            }

            // 9999 matches none of the id checks below, so choosing it, like a null result, does
            // nothing.
            actionList.Add(new GridItem(9999, ViewModel.ResourceService.GetString("small_cancel")));
            var res = await ViewModel.DialogService.ActionsDialogAsync(ViewModel.ResourceService.GetString("Options"), actionList);
            if (res == null)
            {
                return;
            }

            if (res.Id == 1)
            {
                await GoToPrintView();
            }

            if (res.Id == 2)
            {
                await CancelSending();
            }

            if (res.Id == 3)
            {
                await CheckErrorMessage();
            }

            if (res.Id == 4)
            {
                await ResendSendTakePayment();
            }

            if (res.Id == 5)
            {
                await RemovePayment();
            }

            if (res.Id == 6)
            {
                // Uses the tapped payment's TransactionID directly rather than
                // selectedTakePayment.
                await ViewModel.CheckPaymentState(takePayment.TransactionID);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the payment from storage; on failure the operation
        /// message is shown instead.
        /// </summary>
        private async Task RemovePayment()
        {
            if (selectedTakePayment == null)
            {
                return;
            }

            var wantDelete = await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("sureDeletePayment"), true);
            if (!wantDelete)
            {
                return;
            }

            var operationState = ViewModel.TakePaymentDataApdater.RemoveTakePayment(selectedTakePayment.Id);
            if (operationState.IsCorrect)
            {
                // Only a payment found in ViewModel.PaymentList is removed from the view;
                // otherwise the list stays as it is.
                var index = ViewModel.PaymentList.IndexOf(selectedTakePayment);
                if (index > -1)
                {
                    ViewModel.PaymentList.RemoveAt(index);
                    // The list is handed to setupAdapter again so the adapter shows it without the
                    // removed row; totalItemsCount drops by one so the paging arithmetic still
                    // matches the stored rows.
                    setupAdapter(ViewModel.PaymentList);
                    totalItemsCount--;
                    noItemsLabel.Visibility = ViewModel.PaymentList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
                }
            }
            else
            {
                await ViewModel.DialogService.MessageDialogAsync(operationState.Message, "OK");
            }
        }

        /// <summary>
        /// Marks the payment WaitingForSend, stores it and starts the main background workers. The
        /// matching adapter row is set to the same status so the list shows it before any update
        /// message arrives.
        /// </summary>
        private async Task ResendSendTakePayment()
        {
            selectedTakePayment.DocumentStatus = DocumentStatus.WaitingForSend;
            var operationState = ViewModel.TakePaymentDataApdater.InsertOrRelpaceTakePayment(selectedTakePayment);
            if (!operationState.IsCorrect)
            {
                await ViewModel.DialogService.MessageDialogAsync(operationState.Message, "OK");
            }

            ViewModel.BackgroundWorkManager.StartMainWorkers();
            var payment = adapter.Items.FirstOrDefault(x => x.Id == selectedTakePayment.Id);
            if (payment != null)
            {
                payment.DocumentStatus = DocumentStatus.WaitingForSend;
            }

            await updateSummary();
            adapter.NotifyDataSetChanged();
        }

        private async Task CancelSending()
        {
            if (selectedTakePayment == null)
            {
                return;
            }

            var res = false;


            // The service call runs through Task.Run, and its result is copied into res.
            await Task.Run(async () =>
            {
                res = await ViewModel.PaymentService.CancelSending(selectedTakePayment.Id);
            });

            if (!res)
            {
                return;
            }

            // On success the row is reset to Regular and marked as not sending.
            var sel = adapter.Items.FirstOrDefault(x => x.Id == selectedTakePayment.Id);
            if (sel != null)
            {
                sel.DocumentStatus = DocumentStatus.Regular;
                sel.IsSending = false;
            }

            // Other rows of the same buyer that are WaitingForSend are reset too, but only when
            // the selected payment's buyer has ContractorSendStatus WaitingForSend; a null Buyer
            // matches no rows.
            var docs = adapter.Items.Where(x => x.Id != selectedTakePayment.Id && x.BuyerId == selectedTakePayment.BuyerId && (selectedTakePayment.Buyer?.ContractorSendStatus == ContractorSendStatus.WaitingForSend) && x.DocumentStatus == DocumentStatus.WaitingForSend)?.ToList();
            if (!docs.IsNullOrEmpty())
            {
                foreach (var doc in docs)
                {
                    doc.DocumentStatus = DocumentStatus.Regular;
                    doc.IsSending = false;
                }
            }

            await updateSummary();
            adapter.NotifyDataSetChanged();
        }

        private async Task CheckErrorMessage()
        {
            await ViewModel.DialogService.MessageDialogAsync(selectedTakePayment.SendingErrorMsg, "OK");
        }
        private async Task GoToPrintView()
        {
            await ViewModel.GoToPrintView(selectedTakePayment);
        }

        #endregion

        #region "Messages"

        /// <summary>
        /// Ignores a null message or a non-positive id; otherwise it reloads the payment from
        /// storage and copies its sending fields, search string and items onto the matching adapter
        /// row.
        /// </summary>
        private void PaymentUpdate(PaymentUpdateMessage message)
        {
            if (message == null || message.DocumentId <= 0)
            {
                return;
            }

            TakePayment payment = ViewModel.TakePaymentDataApdater.GetTakePayment(message.DocumentId)?.Model;

            if (adapter != null && payment != null)
            {
                var localDoc = adapter.Items.FirstOrDefault(x => x.Id == message.DocumentId);
                if (localDoc != null)
                {
                    localDoc.GlobalCode = payment.GlobalCode;
                    localDoc.DocumentStatus = payment.DocumentStatus;
                    localDoc.SendingErrorMsg = payment.SendingErrorMsg;
                    localDoc.SendingErrorType = payment.SendingErrorType;

                    localDoc.SearchString = payment.SearchString;
                    localDoc.Items = payment.Items;
                }

                // The summary task is started without awaiting, and the adapter refresh is posted
                // to the main looper so it runs on the UI thread.
                var task = updateSummary();
                handler.Post(() =>
                {
                    adapter.NotifyDataSetChanged();
                });
            }

            // An Unauthorized sending error logs the user off with the expired-session message,
            // even when no adapter row matched.
            if (payment != null && payment.SendingErrorType == SendingErrorType.Unauthorized)
            {
                ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
            }
        }

        #endregion

        /// <summary>
        /// Fetches sums for the current search word; a null result sets both the gross sum and the
        /// document count to 0.
        /// </summary>
        private async Task updateSummary()
        {
            var res = await ViewModel.GetInvoicesSums(lastSearchedWord);
            ViewModel.SumGross = res?.SumGross ?? 0;
            ViewModel.NumberOfDocuments = res?.OrderCount ?? 0;
        }
    }
}
