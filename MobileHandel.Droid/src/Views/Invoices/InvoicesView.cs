/*
 * Shows a searchable invoice list in a RecyclerView, loaded in pages of visibleThreshold (10)
 * items, and offers per-invoice actions through a dialog. A first page plus a total count is
 * fetched on resume, on a search, or when the search is cleared. Further pages are requested when
 * the scroll listener reports the end of the list, until the adapter holds totalItemsCount rows.
 * lastSearchedWord is shared state: it decides whether the unfiltered or the word-filtered page,
 * count and sum queries run. reloadList decides whether the next OnResume refetches, and invoice
 * update messages from the view model's bus patch loaded rows in place.
 */
using Acr.UserDialogs;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross.Plugin.Messenger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views.Invoices
{
    /// <summary>
    /// AdjustPan pans the window instead of resizing the layout when the soft keyboard opens; the
    /// screen is locked to portrait.
    /// </summary>
    [Activity(WindowSoftInputMode = SoftInput.AdjustPan, Label = "InvoicesView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class InvoicesView : BaseView<InvoicesViewModel>, IInvoiceListItemListener
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.invoices_view);

            // Bound to the main looper; the load-more and update-message callbacks post their UI
            // changes through it.
            handler = new Handler(Looper.MainLooper);

            BindView();
            BindActions();

            // Registered only after the handler and views exist, because InvoiceUpdate posts to
            // handler and SetupAdapter touches the list views; if Register returns null, the
            // previous token is kept.
            invoiceUpdateToken = ViewModel.InvoiceUpdateBus.Register<InvoiceUpdateMessage>(InvoiceUpdate) ?? invoiceUpdateToken;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the subscription so update messages stop reaching this activity once it is
            // destroyed.
            ViewModel.InvoiceUpdateBus.Unregister(invoiceUpdateToken);
        }

        /// <summary>
        /// Relies on BindView having filled these fields first.
        /// </summary>
        private void BindActions()
        {
            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;
            searchOptionButton.Click += OpenSearchOptionsView;
            clearSearchButton.Click += ClearSearchView;
        }

        /// <summary>
        /// Unless a child screen set reloadList to false, every return to the screen clears the
        /// search box and refetches the first page; the flag is then re-armed so the next resume
        /// reloads again.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();

            if (reloadList)
            {
                // Setting the text raises TextChanged, whose empty-text branch clears
                // lastSearchedWord, so the reload below runs the unfiltered queries.
                searchField.Text = string.Empty;
                await reloadInvoices();
            }
            reloadList = true;
        }


        EditText searchField;
        View progressView;
        RecyclerView list;
        TextView noItemsLabel;
        ImageView searchOptionButton;
        ImageButton clearSearchButton;
        MvxSubscriptionToken invoiceUpdateToken;
        InvoiceAdapter adapter;
        /// <summary>
        /// Created together with the adapter in SetupAdapter; its LastElementReached event drives
        /// paging.
        /// </summary>
        XamarinRecyclerViewOnScrollListener scrollListener;

        /// <summary>
        /// Cleared by actions that navigate away and should not cause a refetch on return, such as
        /// opening details or leaving the filter screen without edits.
        /// </summary>
        private bool reloadList = true;
        /// <summary>
        /// Empty means unfiltered queries; otherwise every page, count and sum query is filtered by
        /// this word.
        /// </summary>
        private string lastSearchedWord = "";

        private Invoice selectedInvoice;
        private Handler handler;

        /// <summary>
        /// Count from the most recent first-page load; compared with adapter.ItemCount to decide
        /// whether more pages exist.
        /// </summary>
        private int totalItemsCount;
        private int itemsLeftToLoad;
        /// <summary>
        /// Page size for every fetch, and the threshold handed to the scroll listener.
        /// </summary>
        const int visibleThreshold = 10;

        private void BindView()
        {
            searchField = FindViewById<EditText>(Resource.Id.invoices_view_search_field);
            progressView = FindViewById<View>(Resource.Id.progress_view);
            list = FindViewById<RecyclerView>(Resource.Id.invoices_view_list);
            noItemsLabel = FindViewById<TextView>(Resource.Id.invoices_view_no_items_label);
            searchOptionButton = FindViewById<ImageView>(Resource.Id.invoices_view_search_option_button);
            clearSearchButton = FindViewById<ImageButton>(Resource.Id.invoices_view_clear_search_btn);
        }

        /// <summary>
        /// Clears both the box and the stored word before reloading, so reloadInvoices takes the
        /// unfiltered branch.
        /// </summary>
        private async void ClearSearchView(object sender, EventArgs e)
        {
            searchField.Text = string.Empty;
            lastSearchedWord = string.Empty;
            await reloadInvoices();
        }

        private async void OpenSearchOptionsView(object sender, EventArgs e)
        {
            // Awaits the filter screen's result; null means it closed without returning a model.
            var filterModel = await ViewModel.NavigationService.Navigate<DocumentFilterViewModel, DocumentFilterModel, DocumentFilterModel>(ViewModel.DocumentFilter);
            if (filterModel == null)
            {
                // Without a result, the current list is kept when the screen resumes.
                reloadList = false;
                return;
            }
            // The screen reloads on resume only if the filter was edited.
            reloadList = filterModel.IsEdited;
            ViewModel.DocumentFilter = filterModel;
            ViewModel.ReloadSearchOptions(ViewModel.DocumentFilter);
        }

        private async void SearchField_EditorAction(object? sender, TextView.EditorActionEventArgs e)
        {
            // Starts unhandled so non-Search IME actions keep their default behaviour; it is set
            // to true only after a search completes.
            e.Handled = false;

            if (e.ActionId != Android.Views.InputMethods.ImeAction.Search)
                return;

            ViewModel.KeyboardService.Hide();

            progressView.Visibility = ViewStates.Visible;

            // Unlike the automatic search in TextChanged, the word is not trimmed here.
            lastSearchedWord = searchField.Text;

            MvvmCross.ViewModels.MvxObservableCollection<Invoice> invoiceList;

            // Pressing Search with an empty box falls back to the full list.
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                invoiceList = await ViewModel.GetInvoiceList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetInvoiceListCount();
            }
            else
            {
                invoiceList = await ViewModel.GetInvoiceList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetInvoiceListCount(lastSearchedWord);
            }

            // Stored in the view model so later pages, update messages and the item actions find
            // rows there.
            ViewModel.InvoiceList = invoiceList;
            await UpdateSummary();
            SetupAdapter(invoiceList);

            e.Handled = true;

            progressView.Visibility = ViewStates.Gone;
        }

        private async void SearchField_TextChanged(object? sender, TextChangedEventArgs e)
        {
            // Emptying the box only resets the word; it does not reload the list.
            if (e.Text == null || e.Text.Count() == 0)
            {
                lastSearchedWord = string.Empty;
            }

            // Searches once the length reaches SearchAutomaticallyAfter. A visible progressView
            // acts as a busy flag, so keystrokes typed during a fetch are skipped. With a
            // threshold of 3, typing "abc" searches on the third character, and a fourth character
            // typed while that fetch runs is ignored.
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressView.Visibility == ViewStates.Gone)
            {
                progressView.Visibility = ViewStates.Visible;

                // Trailing spaces are dropped, so "abc " searches the same as "abc".
                lastSearchedWord = searchField.Text.TrimEnd();

                var invoiceList = await ViewModel.GetInvoiceList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetInvoiceListCount(lastSearchedWord);
                ViewModel.InvoiceList = invoiceList;
                await UpdateSummary();
                SetupAdapter(invoiceList);

                progressView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// The first call creates the adapter, layout manager and scroll listener and wires them to
        /// the RecyclerView; later calls only swap the items. A null list leaves everything
        /// unchanged.
        /// </summary>
        private void SetupAdapter(MvvmCross.ViewModels.MvxObservableCollection<Invoice> invoiceList)
        {
            if (invoiceList == null)
                return;

            if (adapter == null)
            {
                adapter = new InvoiceAdapter(this, invoiceList, this);
                var linearLayoutManager = new LinearLayoutManager(this);
                scrollListener = new XamarinRecyclerViewOnScrollListener(linearLayoutManager, visibleThreshold);

                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;
                
                list.SetLayoutManager(linearLayoutManager);
                list.AddOnScrollListener(scrollListener);
                list.SetAdapter(adapter);
            }
            else
            {
                // Clears a pending load-more state so paging works again for the new list.
                scrollListener.IsLoading = false;
                adapter.SetItems(invoiceList);
            }

            // Paging is re-enabled on every call; an empty list shows the no-items label instead.
            scrollListener.LoadMoreEnabled = true;
            noItemsLabel.Visibility = invoiceList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            // Example: with 25 matching invoices and 20 shown, 5 are left and one page of 5 is
            // requested; with 25 shown the result is 0 and nothing is fetched.
            itemsLeftToLoad = totalItemsCount - adapter.ItemCount;

            if (itemsLeftToLoad <= 0)
                return;

            // UI changes are posted to the main looper.
            handler.Post(() =>
            {
                progressView.Visibility = ViewStates.Visible;
            });

            MvvmCross.ViewModels.MvxObservableCollection<Invoice> invoiceToAdd = new MvvmCross.ViewModels.MvxObservableCollection<Invoice>();
            
            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                // Skips the rows up to and including the last visible index and takes
                // min(visibleThreshold, itemsLeftToLoad). It uses the same word as the first page
                // so that pages and the count agree.
                invoiceToAdd = await ViewModel.GetInvoiceList(lastVisibleItemIndex + 1, itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }
            else
            {
                invoiceToAdd = await ViewModel.GetInvoiceList(lastSearchedWord, lastVisibleItemIndex + 1, itemsLeftToLoad > visibleThreshold ? visibleThreshold : itemsLeftToLoad);
            }

            handler.Post(() =>
            {
                // Appends the page to both the view model list and the adapter, then clears
                // IsLoading so the next end-of-list can request another page.
                ViewModel.InvoiceList.AddRange(invoiceToAdd);
                adapter.AddItems(invoiceToAdd);
                sender.IsLoading = false;
                progressView.Visibility = ViewStates.Gone;
            });
        }

        /// <summary>
        /// Shared by OnResume and ClearSearchView; runs the same first-page, count, summary and
        /// adapter steps as an explicit search.
        /// </summary>
        private async Task reloadInvoices()
        {
            progressView.Visibility = ViewStates.Visible;

            MvvmCross.ViewModels.MvxObservableCollection<Invoice> invoices;

            if (string.IsNullOrEmpty(lastSearchedWord))
            {
                invoices = await ViewModel.GetInvoiceList(0, visibleThreshold);
                totalItemsCount = await ViewModel.GetInvoiceListCount();
            }
            else
            {
                invoices = await ViewModel.GetInvoiceList(lastSearchedWord, 0, visibleThreshold);
                totalItemsCount = await ViewModel.GetInvoiceListCount(lastSearchedWord);
            }

            ViewModel.InvoiceList = invoices;
            await UpdateSummary();
            SetupAdapter(invoices);
            progressView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Checkbox changes have no effect on this screen.
        /// </summary>
        public void OnCheckBoxCheckedChanged(Invoice item, int position, bool isChecked) { }

        /// <summary>
        /// Builds the action list from the invoice's status and permissions; each GridItem id maps
        /// to one handler below. Id 0 is the cancel entry, which matches no handler.
        /// </summary>
        public async Task OnItemClick(Invoice item, int position)
        {
            selectedInvoice = item;

            List<GridItem> data = new List<GridItem>();

            if (selectedInvoice.DocumentStatus == DocumentStatus.ToSend)
            {
                data.Add(new GridItem(1, ViewModel.ResourceService.GetString("cancelSending")));
            }

            if (item.DocumentStatus == DocumentStatus.SendingOK)
            {
                if (ViewModel.PermissionsService.IsCanHavePaymentAccess)
                {
                    // Payment is offered only with payment access, and only when the invoice has
                    // no payments list or still has an amount left to pay.
                    if (item.Payments == null || item.LeftToPay > 0)
                        data.Add(new GridItem(2, ViewModel.ResourceService.GetString("dialog_invoice_actions_payment")));
                }

                data.Add(new GridItem(3, ViewModel.ResourceService.GetString("dialog_invoice_actions_print_invoice")));
                data.Add(new GridItem(4, ViewModel.ResourceService.GetString("dialog_invoice_actions_print_warehouseout")));
                if (item.Payments != null && item.Payments.Count > 0)
                    data.Add(new GridItem(5, ViewModel.ResourceService.GetString("dialog_invoice_actions_print_payments")));
                data.Add(new GridItem(6, ViewModel.ResourceService.GetString("Details")));
            }

            // Fiscalization is offered for sent invoices that are not yet fiscalized and whose
            // document type is fiscal; a missing SchemaDocumentType counts as not fiscal.
            if (item.DocumentFiscalizationStatus != DocumentFiscalizationStatus.Sent && item.DocumentStatus == DocumentStatus.SendingOK)
            {
                if (item.SchemaDocumentType?.IsFiscal ?? false)
                {
                    data.Add(new GridItem(11, ViewModel.ResourceService.GetString("fiscalize")));
                }
            }

            if (item.DocumentStatus == DocumentStatus.Created)
            {
                data.Add(new GridItem(7, ViewModel.ResourceService.GetString("Edit")));
                data.Add(new GridItem(8, ViewModel.ResourceService.GetString("Delete")));
            }

            if (item.DocumentStatus == DocumentStatus.SendingError)
            {
                data.Add(new GridItem(9, ViewModel.ResourceService.GetString("small_resend")));
                data.Add(new GridItem(7, ViewModel.ResourceService.GetString("Edit")));
                data.Add(new GridItem(8, ViewModel.ResourceService.GetString("Delete")));

            }

            // Copy-to-new is offered for every status except ToSend.
            if (item.DocumentStatus != DocumentStatus.ToSend)
            {
                data.Add(new GridItem(10, ViewModel.ResourceService.GetString("dialog_invoices_actions_copy_to_new")));
            }

            data.Add(new GridItem(0, ViewModel.ResourceService.GetString("small_cancel")));


            var res = await ViewModel.DialogService.ActionsDialogAsync(ViewModel.ResourceService.GetString("Options"), data);
            // A null result means the dialog was dismissed without a choice.
            if (res == null)
                return;

            if (res.Id == 1)
                await CancelSending();

            if (res.Id == 2)
                await CreateKP();

            if (res.Id == 3)
                await PrintInvoice();

            if (res.Id == 4)
                await PrintWarehouseOut();

            if (res.Id == 5)
                await PrintPayments();

            if (res.Id == 6)
                await ShowDetails();

            if (res.Id == 7)
                await EditInvoice();

            if (res.Id == 8)
                await RemoveInvoice();

            if (res.Id == 9)
                await ResendInvoice();

            // visibleThreshold is 10, which matches the copy-to-new entry's id.
            if (res.Id == visibleThreshold)
                await CopyInvoice();

            if (res.Id == 11)
                await FiscalizeDocument();
        }

        private async Task FiscalizeDocument()
        {
            await ViewModel.FiscalizeDocument(selectedInvoice);
        }

        private async Task CopyInvoice()
        {
            await ViewModel.CopyInvoice(selectedInvoice);
        }

        private async Task ShowDetails()
        {
            // Returning from the details screen keeps the current list and scroll position instead
            // of reloading.
            reloadList = false;

            using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("Loading"), null, null, true))
            {
                // The navigation runs through Task.Run while the loading dialog is shown; the
                // dialog is disposed once that task completes.
                await Task.Run(async () =>
                {
                    await ViewModel.NavigationService.Navigate<InvoicesDetailsViewModel, DocumentParameter>(new DocumentParameter() { DocumentId = selectedInvoice.Id });
                });
            }
        }

        private async Task CreateKP()
        {
            // Checks invoice access here, while the menu entry itself was gated on payment access.
            if (!ViewModel.PermissionsService.IsCanHaveInvoiceAccess)
            {
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Customer != null)
            {
                if (!selectedInvoice.Payments.IsNullOrEmpty())
                {
                    // Payments still waiting to be sent are checked first. If they already cover
                    // GrossSumWithDiscount, only a message is shown; otherwise the user must
                    // confirm. Example: a gross sum of 100 with buffered payments of 60 and 40 is
                    // blocked, while a single buffered payment of 60 asks for confirmation.
                    if (selectedInvoice.Payments.Any(x=>x.DocumentStatus == DocumentStatus.ToSend))
                    {
                        if (selectedInvoice.Payments.Sum(x => x.PaidValue) >= selectedInvoice.GrossSumWithDiscount)
                        {
                            await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("fullAmountPaymentsInBuffer"), "OK");
                            return;
                        }

                        if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("paymentsInBuffer"), true))
                            return;
                    }
                }
                   

                // The new payment is linked to the invoice's customer, buyer and invoice id.
                await ViewModel.CreatePayment(selectedInvoice.Customer, selectedInvoice.BuyerId, selectedInvoice.Id);
            }
            else
            {
                // Shown when no invoice is selected or its customer is missing.
                await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("contractorLoadError"), "OK");
            }
        }

        private async Task PrintInvoice()
        {
            if (selectedInvoice == null)
                return;

            if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("printInvoice"),
                                                                  ViewModel.ResourceService.GetString("PRINT"),
                                                                  ViewModel.ResourceService.GetString("CANCEL"), false))
                return;

            await ViewModel.PrintingService.PrintInvoiceAsync(selectedInvoice, null, true);
        }

        private async Task PrintPayments()
        {
            // Each payment is resolved by its TakePaymentId, and entries without a model are
            // skipped. Confirmation is asked before checking whether anything resolved, so an
            // empty result prints nothing after the user confirms.
            if (selectedInvoice == null || selectedInvoice.Payments == null || selectedInvoice.Payments.Count <= 0)
                return;

            List<TakePayment> toPrint = new List<TakePayment>();

            foreach (var item in selectedInvoice.Payments)
            {
                var takepaymentResult = ViewModel.takePaymentDataApdater.GetTakePayment(item.TakePaymentId);
                if (takepaymentResult != null && takepaymentResult.Model != null)
                {
                    toPrint.Add(takepaymentResult.Model);
                }
            }

            if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("printInvoicePayments"),
                                                                  ViewModel.ResourceService.GetString("PRINT"),
                                                                  ViewModel.ResourceService.GetString("CANCEL"), false))
                return;

            if (toPrint.IsNullOrEmpty())
                return;

            await ViewModel.PrintingService.PrintPaymentsAsync(toPrint, true);
        }

        private async Task PrintWarehouseOut()
        {
            if (selectedInvoice == null)
                return;

            // The warehouse-out document is printed by the invoice's HMId.
            await ViewModel.PrintWarehouseDocument(selectedInvoice.HMId);
        }

        private async Task EditInvoice()
        {
            await ViewModel.EditInvoice(selectedInvoice);
        }

        private async Task ResendInvoice()
        {
            await ViewModel.ResendInvoice(selectedInvoice);

            // Re-applies ViewModel.InvoiceList to the adapter after the view model call.
            SetupAdapter(ViewModel.InvoiceList);
        }

        private async Task RemoveInvoice()
        {
            await ViewModel.RemoveInvoice(selectedInvoice);

            SetupAdapter(ViewModel.InvoiceList);
        }

        private async Task CancelSending()
        {
            if (selectedInvoice == null)
                return;

            bool res = false;
            // The cancel request runs on a background task; its result is captured in res.
            await Task.Run(async () =>
            {
                res = await ViewModel.invoiceService.CancelSending(selectedInvoice.Id);
            });

            if (!res)
                return;

            // On success, only the local row is reverted to Created and not sending before sums
            // and adapter are refreshed; the list is not refetched.
            var item = ViewModel.InvoiceList.FirstOrDefault(x => x.Id == selectedInvoice.Id);
            if (item != null)
            {
                item.DocumentStatus = DocumentStatus.Created;
                item.IsSending = false;
                await UpdateSummary();
                SetupAdapter(ViewModel.InvoiceList);
            }
        }

        private async Task UpdateSummary()
        {
            // Sums use the same word as the list, so the totals describe the shown search; a null
            // summary sets every total to 0.
            var summary = await ViewModel.GetInvoicesSums(lastSearchedWord);

            ViewModel.SumGross = summary?.SumGross ?? 0;
            ViewModel.SumNet = summary?.SumNet ?? 0;
            ViewModel.SumVat = summary?.SumVat ?? 0;
            ViewModel.NumberOfDocuments = summary?.OrderCount ?? 0;
        }

        /// <summary>
        /// Reloads the updated invoice by id and copies the listed fields into the matching loaded
        /// row. Rows outside the loaded pages are not touched, and the adapter refresh is posted to
        /// the main looper.
        /// </summary>
        private void InvoiceUpdate(InvoiceUpdateMessage message)
        {
            if (message == null || message.DocumentId <= 0)
                return;

            var invoice = ViewModel.InvoiceDataAdapter.GetInvoice(message.DocumentId)?.Model;
            if (invoice == null)
                return;

            var forUpdate = ViewModel.InvoiceList.FirstOrDefault(x => x.Id == message.DocumentId);
            if (forUpdate != null)
            {
                forUpdate.Code = invoice.Code;
                forUpdate.DocumentStatus = invoice.DocumentStatus;
                forUpdate.SendingErrorMsg = invoice.SendingErrorMsg;
                forUpdate.SendingErrorType = invoice.SendingErrorType;
                forUpdate.SendBy = invoice.SendBy;
                forUpdate.MainTrader = invoice.MainTrader;
                forUpdate.LeftToPay = invoice.LeftToPay;
                forUpdate.GrossSumWithDiscount = invoice.GrossSumWithDiscount;

                UpdateSummary();
                handler.Post(() =>
                {
                    SetupAdapter(ViewModel.InvoiceList);
                });
            }

            // A session-expired error logs the user off even when the invoice is not among the
            // loaded rows.
            if (invoice != null && invoice.SendingErrorType == SendingErrorType.SessionExpired) // wylogowanie
            {
                ViewModel.LogOff_SessionExpired(ViewModel.ResourceService.GetString("expiredSession"));
            }
        }
    }
}
