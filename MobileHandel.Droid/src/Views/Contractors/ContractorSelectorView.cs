/*
 * Shows a paged, searchable list of contractors and acts on the one the user taps, either through
 * an action menu or by handing it to the view model, depending on the selector mode. Every load
 * goes through ViewModel.GetContractors with an offset and a page size of visibleThreshold, and
 * the result goes to setupAdapter, which builds the adapter and scroll listener on the first call
 * and replaces the items after that. When the scroll listener reaches the last element, it fetches
 * the next page and appends it. lastSearchedWord is shared by all load paths and decides whether
 * the search overload is used. reloadList lets OnResume skip one reload, and contractor update
 * messages registered in OnCreate and released in OnDestroy refresh single rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using LinearLayoutManager = AndroidX.RecyclerView.Widget.LinearLayoutManager;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Utils;
using MobileHandel.Core.ViewModels.Contractors;
using MobileHandel.Core.ViewModels.Filters;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross.Plugin.Messenger;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MobileHandel.Droid.Views.Contractors
{
    /// <summary>
    /// Portrait only; the keyboard starts hidden and the window resizes when the keyboard appears,
    /// so the list stays above it.
    /// </summary>
    [Activity(Label = "ContractorSelectorView", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class ContractorSelectorView : BaseView<ContractorSelectorViewModel>, IContracotrListItemListener
    {
        private RecyclerView listView { get; set; }
        private ContractorsAdapter adapter { get; set; }
        /// <summary>
        /// Created together with the adapter in setupAdapter; its IsLoading and LoadMoreEnabled
        /// flags decide whether another page may be requested.
        /// </summary>
        private XamarinRecyclerViewOnScrollListener scrollListener { get; set; }
        /// <summary>
        /// Set on each accepted tap in OnItemClick; CancelSending, DeleteContractor and the
        /// verification checks in askAndExecuteAction read this field rather than a parameter.
        /// </summary>
        private Contractor selectedContractor;
        private ImageButton clearSearchButton;
        private ImageView searchOptionsButton;
        private EditText searchField;
        private TextView noItemsLabel;
        private ProgressBar progressBar;
        /// <summary>
        /// Bound to the main looper; the paging and update callbacks use it to run their UI changes
        /// on the main thread.
        /// </summary>
        private Handler handler;
        /// <summary>
        /// Empty means the unfiltered list. A non-empty value selects the search overload in every
        /// load, paging included, so appended pages match the current search.
        /// </summary>
        private string lastSearchedWord = "";
        private Bundle bundle;
        private MvxSubscriptionToken contractorUpdateToken;
        /// <summary>
        /// OnResume reloads only while this is true and then sets it back to true, so setting it to
        /// false skips exactly one reload.
        /// </summary>
        private bool reloadList { get; set; } = true;

        /// <summary>
        /// Page size for every GetContractors call and the threshold given to the scroll listener;
        /// the first page covers offsets 0 to 9.
        /// </summary>
        const int visibleThreshold = 10;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.contractor_selector);
            // Must follow SetContentView because FindViewById searches the inflated layout, and
            // the handlers attached below use these fields.
            bindViews();

            handler = new Handler(Looper.MainLooper);

            // Kept so that ReloadContractors can restore the last search word saved by
            // OnSaveInstanceState. It is read on the first reload only.
            this.bundle = bundle;

            searchField.EditorAction += SearchField_EditorAction;
            searchField.TextChanged += SearchField_TextChanged;

            clearSearchButton.Click += ClearSearchButton_Click;
            searchOptionsButton.Click += SearchOptionshButton_ClickAsync;

            // If Register returns null, the earlier token is kept; OnDestroy unregisters whichever
            // token is stored.
            contractorUpdateToken = ViewModel.ContractorUpdateBus.Register(ContractorUpdate) ?? contractorUpdateToken;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Read back by ReloadContractors after recreation so the list reopens with the same
            // search.
            outState.PutString("lastSearchedWord", lastSearchedWord);
        }


        protected override async void OnResume()
        {
            base.OnResume();
            // The first resume after OnCreate always loads, because reloadList starts as true.
            if (reloadList)
            {
                await ReloadContractors();
            }
            reloadList = true;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel.ContractorUpdateBus.Unregister(contractorUpdateToken);
        }

        /// <summary>
        /// Loads the first page (offset 0, 10 items), filtered by lastSearchedWord when it is set,
        /// and hands it to setupAdapter while the progress bar is shown.
        /// </summary>
        private async Task ReloadContractors()
        {
            progressBar.Visibility = ViewStates.Visible;
            // A saved bundle's word is restored once, on the first reload after recreation.
            if (bundle != null)
            {
                lastSearchedWord = bundle.GetString("lastSearchedWord") ?? string.Empty;
                bundle = null;
            }

            if (string.IsNullOrEmpty(lastSearchedWord))
                setupAdapter(await ViewModel.GetContractors(0, visibleThreshold));
            else
                setupAdapter(await ViewModel.GetContractors(lastSearchedWord, 0, visibleThreshold));

            progressBar.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// A null result (the filter screen was left without a value) keeps the current list on the
        /// following OnResume. An edited filter is stored, and reloadList stays true so that
        /// OnResume reloads with it.
        /// </summary>
        private async void SearchOptionshButton_ClickAsync(object sender, EventArgs e)
        {
            ContractorFilterModel res = await ViewModel.NavigationService.Navigate<ContractorFilterViewModel, ContractorFilterModel, ContractorFilterModel>(ViewModel.ContractorFilter);

            if (res == null)
            {
                reloadList = false;
                return;
            }

            if (res.IsEdited)
            {
                reloadList = true;
                ViewModel.ContractorFilter = res;
            }
        }

        /// <summary>
        /// The progress bar doubles as a busy flag. For example, with SearchAutomaticallyAfter at
        /// 3, typing "abc" searches on the third character, but only if no load is showing
        /// progress.
        /// </summary>
        private async void SearchField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Reloads the full list of contractors when the search field is cleared
            if (e.Text == null || e.Text.Count() == 0)
            {
                lastSearchedWord = string.Empty;
                progressBar.Visibility = ViewStates.Visible;
                setupAdapter(await ViewModel.GetContractors(0, visibleThreshold));
                progressBar.Visibility = ViewStates.Gone;
            }

            // Searches automatically (user doesn't need to press "Search" button) once the char count reaches the configured value
            // and no loading is in progress
            if (e.Text != null && e.Text.Count() >= ViewModel.PreferencesService.SearchAutomaticallyAfter && progressBar.Visibility == ViewStates.Gone)
            {
                progressBar.Visibility = ViewStates.Visible;
                // Only trailing spaces are removed; leading spaces stay part of the search word.
                lastSearchedWord = searchField.Text.TrimEnd();
                setupAdapter(await ViewModel.GetContractors(lastSearchedWord, 0, visibleThreshold));
                progressBar.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Setting the text to empty raises TextChanged, whose empty-text branch reloads the
        /// unfiltered list.
        /// </summary>
        private void ClearSearchButton_Click(object sender, EventArgs e)
        {
            if (searchField != null && !string.IsNullOrEmpty(searchField.Text))
            {
                searchField.Text = "";
            }
        }


        /// <summary>
        /// Each field gets its view from the contractor_selector layout.
        /// </summary>
        private void bindViews()
        {
            this.listView = FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.list_of_contractors);
            this.searchField = FindViewById<EditText>(Resource.Id.contractor_search_field);
            this.noItemsLabel = FindViewById<TextView>(Resource.Id.no_items_found);
            this.clearSearchButton = FindViewById<ImageButton>(Resource.Id.search_clear_button);
            this.progressBar = FindViewById<ProgressBar>(Resource.Id.contractor_progress_bar);
            this.searchOptionsButton = FindViewById<ImageView>(Resource.Id.contractor_search_options);
        }

        /// <summary>
        /// Stores the text untrimmed, unlike the automatic search, and fetches under a blocking
        /// loading dialog before hiding the keyboard. Other IME actions are left unhandled so
        /// default processing continues.
        /// </summary>
        private async void SearchField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                this.lastSearchedWord = searchField.Text;
                using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("searching")))
                {
                    if (!string.IsNullOrEmpty(this.lastSearchedWord))
                        setupAdapter(await ViewModel.GetContractors(lastSearchedWord, 0, visibleThreshold));
                    else
                        setupAdapter(await ViewModel.GetContractors(0, visibleThreshold));
                }
                ViewModel.KeyboardService.Hide();
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Ignores null contractors, contractors without a positive Id, and a missing view model or
        /// options. Default mode opens the action menu; ReturnValue, ContractorOnly and Delivery
        /// publish the contractor back; each other listed mode calls one view model action. Modes
        /// not listed do nothing.
        /// </summary>
        async Task IContracotrListItemListener.OnItemClick(Contractor contractor)
        {
            if (contractor == null || contractor.Id <= 0 || ViewModel?.Options == null)
                return;

            this.selectedContractor = contractor;

            switch (ViewModel.Options.Mode)
            {
                case SelectorContractorMode.Default:
                {
                    await this.askAndExecuteAction(this.selectedContractor);
                }

                break;

                case SelectorContractorMode.Invoice:
                    await ViewModel.ActionInvoiceClick(selectedContractor.Id);
                    break;

                case SelectorContractorMode.ReturnValue:
                    await ViewModel.PublishResult(this.selectedContractor);
                    break;
                case SelectorContractorMode.ContractorOnly:
                    await ViewModel.PublishResult(this.selectedContractor);
                    break;
                case SelectorContractorMode.Payment:
                    await ViewModel.CreatePayment(this.selectedContractor);
                    break;
                case SelectorContractorMode.OrderPayment:
                    await ViewModel.SelectOrderType(this.selectedContractor);
                    break;
                case SelectorContractorMode.MerchindisingAction:
                    await ViewModel.CreateNewMerchindisingAction(this.selectedContractor);
                    break;
                case SelectorContractorMode.Receipt:
                    await ViewModel.CreateReciptFromMainMenu(this.selectedContractor);
                    break;
                case SelectorContractorMode.Invoices:
                    await ViewModel.CreateInvoiceFromMainMenu(this.selectedContractor);
                    break;
                case SelectorContractorMode.Delivery:
                    await ViewModel.PublishResult(this.selectedContractor);
                    break;
            }
        }


        /// <summary>
        /// Builds a menu of GridItem entries, each an Id and a label, and the Id chosen decides the
        /// branch at the end. A successfully sent contractor only gets cancel sending and cancel;
        /// otherwise the entries depend on send status, preferences and permissions.
        /// </summary>
        private async Task askAndExecuteAction(Contractor contractor)
        {
            // Captured while the menu is built, so that Close visit (Id 5) closes the same visit
            // that was found here.
            Visit selectedVisit = null;
            List<GridItem> actionsSource = new List<GridItem>();

            if (contractor.ContractorSendStatus == ContractorSendStatus.SendingSuccessful)
            {
                actionsSource.Add(new GridItem(3, ViewModel.ResourceService.GetString("cancelSending")));
            }
            else
            {
                if (contractor.ContractorSendStatus == ContractorSendStatus.NewContractor || contractor.ContractorSendStatus == ContractorSendStatus.SendingError)
                    actionsSource.Add(new GridItem(1, ViewModel.ResourceService.GetString("small_send")));

                if (contractor.ContractorSendStatus == ContractorSendStatus.SendingError)
                    actionsSource.Add(new GridItem(2, ViewModel.ResourceService.GetString("Delete")));

                if (ViewModel.PreferencesService.OpenVisit)
                {                    
                    // Looked up only when the OpenVisit preference is on: with no open visit Id 4
                    // is offered to open one, otherwise Id 5 to close it.
                    selectedVisit = ViewModel.VisitDataAdapter.GetOpenedVisit(contractor.Id)?.Model;
                    if (selectedVisit == null)
                        actionsSource.Add(new GridItem(4, ViewModel.ResourceService.GetString("dialog_schedule_day_open")));
                    else
                        actionsSource.Add(new GridItem(5, ViewModel.ResourceService.GetString("dialog_schedule_day_close")));
                }


                if (ViewModel.PreferencesService.TradeLimitsCalculation != zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_TradeLimitsCalculation.NoLimitCalculation)
                {
                    actionsSource.Add(new GridItem(6, ViewModel.ResourceService.GetString("dialog_merchant_limits")));
                }

                // Trade is offered when order access is granted and the contractor is not waiting
                // for verification, or whenever the verify status is None, whatever the
                // permission.
                if ((
                     (ViewModel.PermissionsService.IsCanHaveOrderAccess) 
                     && selectedContractor.ContractorVerifyStatus != zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_ContractorStatus.WaitingForVerification
                     ) || selectedContractor.ContractorVerifyStatus == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_ContractorStatus.None)
                    actionsSource.Add(new GridItem(7, ViewModel.ResourceService.GetString("dialog_schedule_day_trade")));


                if (ViewModel.PermissionsService.IsCanHaveReciptAccess)
                    actionsSource.Add(new GridItem(8, ViewModel.ResourceService.GetString("order_payment_document_type_receipts")));
               

                if (ViewModel.PermissionsService.IsCanHaveMerchandisingAccess)
                    actionsSource.Add(new GridItem(9, ViewModel.ResourceService.GetString("dialog_schedule_day_marketing")));

                // Invoices need both the permission and a VerificationOK status.
                if (ViewModel.PermissionsService.IsCanHaveInvoiceAccess && selectedContractor.ContractorVerifyStatus == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_ContractorStatus.VerificationOK)
                {
                    actionsSource.Add(new GridItem(10, ViewModel.ResourceService.GetString("Invoices")));                    
                }

                if (ViewModel.PermissionsService.IsCanHavePaymentAccess)
                    actionsSource.Add(new GridItem(11, ViewModel.ResourceService.GetString("Payments")));

                if (ViewModel.PermissionsService.IsCanCreateSaleRaport)
                    actionsSource.Add(new GridItem(15, ViewModel.ResourceService.GetString("sale_plan_raport")));


                // Delivery addresses and details are offered to every contractor that is not in
                // the SendingSuccessful status.
                actionsSource.Add(new GridItem(12, ViewModel.ResourceService.GetString("DeliveryAddreses")));
                actionsSource.Add(new GridItem(13, ViewModel.ResourceService.GetString("dialog_contractor_details")));
            }

            // Added in every case; Id 14 has no branch below, so choosing it just ends the method.
            actionsSource.Add(new GridItem(14, ViewModel.ResourceService.GetString("small_cancel")));

            GridItem res = await ViewModel.DialogService.ActionsDialogAsync(ViewModel.ResourceService.GetString("actionText"), actionsSource);

            // A null result means the dialog was dismissed without a choice.
            if (res == null) return;
            if (res.Id == 1)
                await ReSendContractor(contractor.Id);
            // Id 1 is handled by the if above; the else-if chain from here covers the other Ids.
            if (res.Id == 2)
                await DeleteContractor();
            else if (res.Id == 3)
                await CancelSending();
            else if (res.Id == 4)
                await ViewModel.OpenVisit(contractor);
            else if (res.Id == 5)
                await ViewModel.CloseVisit(selectedVisit);
            else if (res.Id == 6)
                await ViewModel.ActionMerchantLimitsClick(contractor);
            else if (res.Id == 7)
                await ViewModel.ActionTradeClick(contractor.Id);           
            else if (res.Id == 8)
                await ViewModel.CreateRecipt(contractor, DocumentCreatingMode.Default);            
            else if (res.Id == 9)
                await ViewModel.ActionMarketingClick(contractor.Id);
            else if (res.Id == visibleThreshold)
                await ViewModel.ContractorInvoices(contractor.Id);
            else if (res.Id == 11)
                await ViewModel.ContractorPayments(contractor.Id, contractor.BuyerId);
            else if (res.Id == 12)
                await ViewModel.ContractorDeliveryAddresses(contractor.Id);
            else if (res.Id == 13)
            {
                // Keeps the current list when the details screen closes, because the next OnResume
                // skips its reload.
                reloadList = false;
                await ViewModel.ContractorDetailsClick(contractor.Id);
            }
            else if (res.Id == 15)
                await ViewModel.SaleContractorRaport(contractor.Id);
        }


        /// <summary>
        /// A null list is ignored and leaves the shown items as they are. Both paths re-enable
        /// paging, since a fresh first page may have more after it, and an empty list shows
        /// noItemsLabel.
        /// </summary>
        private void setupAdapter(List<Contractor> items)
        {
            if (items == null)
                return;

            if (adapter == null)
            {
                adapter = new ContractorsAdapter(items, this, ViewModel.ResourceService, ViewModel.PreferencesService, ViewModel.LogService);
                var layoutManager = new LinearLayoutManager(this);
                this.scrollListener = new XamarinRecyclerViewOnScrollListener(layoutManager, visibleThreshold);
                scrollListener.LastElementReached += OnScrollListener_OnLoadMore;
                this.listView.SetLayoutManager(layoutManager);
                this.listView.AddOnScrollListener(scrollListener);
                this.listView.SetAdapter(adapter);
            }
            else
            {
                // Clears a loading flag left over from the previous list so that paging of the new
                // list is not blocked.
                scrollListener.IsLoading = false;
                adapter.SetItems(items);
            }

            scrollListener.LoadMoreEnabled = true;

            this.noItemsLabel.Visibility = items.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Reads the stored contractor, marks it IsNew and sends it on a thread-pool task under a
        /// loading dialog. On a null or incorrect result the row is left as it was; on success the
        /// row shows SendingSuccessful with no error text, and the background workers are started.
        /// </summary>
        public async Task ReSendContractor(int contractorId)
        {
            Contractor contractor = ViewModel.ContractorDataAdapter.GetContractor(contractorId)?.Model;
            if (contractor == null)
                return;

            contractor.IsNew = true;
            OperationState<int> contractorSend = null;
            using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
            {
                await Task.Run(async () =>
                {
                    contractorSend = await ViewModel.ContractorService.SendContractor(contractor);
                });
            }

            if (contractorSend == null || !contractorSend.IsCorrect)
                return;

            contractor.ContractorSendStatus = ContractorSendStatus.SendingSuccessful;
            contractor.SendingErrorMsg = "";
            adapter.UpdateItem(contractor);
            ViewModel.BackgroundWorkManager.StartMainWorkers();
        }


        /// <summary>
        /// After the service reports success, re-reads the contractor from storage and refreshes
        /// its row, and also the row of its Buyer when it has one.
        /// </summary>
        private async Task CancelSending()
        {
            if (this.selectedContractor == null)
                return;

            bool res = false;
            await Task.Run(async () =>
            {
                res = await ViewModel.ContractorService.CancelSending(this.selectedContractor.Id, true, true);
            });

            if (!res) return;

            Contractor c = ViewModel.ContractorDataAdapter.GetContractor(selectedContractor.Id)?.Model;
            if (c == null || this.adapter == null)
                return;
            adapter.UpdateItem(c);
            if (c.Buyer != null)
            {
                Contractor buyer = ViewModel.ContractorDataAdapter.GetContractor(c.Buyer.Id)?.Model;
                if(buyer != null)
                    adapter.UpdateItem(buyer);
            }
        }

        /// <summary>
        /// After a successful delete, reloads from the first page; lastSearchedWord is kept, so the
        /// same search applies.
        /// </summary>
        private async Task DeleteContractor()
        {
            if (this.selectedContractor == null)
                return;
            if (!await ViewModel.ContractorService.DeleteContractor(selectedContractor.Id))
                return;

            await ReloadContractors();
        }

        /// <summary>
        /// Requests the page after the last visible row: with rows 0 to 9 shown, index 9 gives
        /// offset 10 with 10 items. An empty page disables paging and leaves IsLoading set until
        /// setupAdapter clears it.
        /// </summary>
        private async void OnScrollListener_OnLoadMore(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender)
        {
            handler.Post(() => { progressBar.Visibility = ViewStates.Visible; });
            List<Contractor> contractorsToAdd;
            if (String.IsNullOrEmpty(lastSearchedWord))
            {
                contractorsToAdd = await ViewModel.GetContractors(lastVisibleItemIndex + 1, visibleThreshold);
            }
            else
            {
                contractorsToAdd = await ViewModel.GetContractors(lastSearchedWord, lastVisibleItemIndex + 1, visibleThreshold);
            }

            if (contractorsToAdd.IsNullOrEmpty())
            {
                scrollListener.LoadMoreEnabled = false;
                handler.Post(() => { progressBar.Visibility = ViewStates.Gone; });
                return;
            }

            // A short page, such as 7 items out of 10, is the last one; it is still appended
            // below, but no further page is requested.
            if (contractorsToAdd.Count < visibleThreshold)
            {
                scrollListener.LoadMoreEnabled = false;
            }

            // The append, the reset of the loading flag and hiding the progress bar all run
            // together on the main thread.
            handler.Post(() =>
            {
                using (ViewModel.UserDialogs.Loading(""))
                {
                    adapter.AddItems(contractorsToAdd);
                    sender.IsLoading = false;
                    progressBar.Visibility = ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Ignores null messages and non-positive Ids, and does nothing before the adapter exists.
        /// It re-reads the contractor from storage and posts the row update to the main thread.
        /// </summary>
        private void ContractorUpdate(ContractorUpdateMessage message)
        {
            if (message is null || message.ContractorId <= 0)
            {
                return;
            }
            var contractor = ViewModel.ContractorDataAdapter.GetContractor(message.ContractorId)?.Model;
            if (this.adapter is not null && contractor is not null)
            {
                handler.Post(() =>
                {
                    adapter.UpdateItem(contractor);
                });
            }
        }
    }
}
