using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Core.ViewModels.Scheduler;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Contractors
{
    /// <summary>
    /// The contractors, by search and filter, with what can be done for one: visits, documents,
    /// delivery addresses, trade limits, sending. In a choosing mode it hands the tapped contractor
    /// back to the screen that opened it.
    /// </summary>
    public class ContractorSelectorViewModel : BaseViewModel, IMvxViewModel<ContractorSelectorOptions, Contractor>, IMvxViewModelResult<Contractor>
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public ContractorSelectorOptions Options { get; private set; } = new ContractorSelectorOptions();
        public ContractorFilterModel ContractorFilter { get; set; } = new ContractorFilterModel();

        public IContractorDataAdapter ContractorDataAdapter => Mvx.IoCProvider.Resolve<IContractorDataAdapter>();
        public IVisitDataAdapter VisitDataAdapter => Mvx.IoCProvider.Resolve<IVisitDataAdapter>();
        public IContractorService ContractorService => Mvx.IoCProvider.Resolve<IContractorService>();
        public IContractorUpdateBus ContractorUpdateBus => Mvx.IoCProvider.Resolve<IContractorUpdateBus>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public IBackgroundWorkManager BackgroundWorkManager => Mvx.IoCProvider.Resolve<IBackgroundWorkManager>();
        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;

        public void Prepare(ContractorSelectorOptions parameter) => Options = parameter ?? new ContractorSelectorOptions();

        public Task<List<Contractor>> GetContractors(int fromIndex, int count)
            => Task.Run(() => ContractorDataAdapter.GetContractors(fromIndex, count, Options.Mode, ContractorFilter).Model);

        public Task<List<Contractor>> GetContractors(string searchPhase, int fromIndex, int count)
            => Task.Run(() => ContractorDataAdapter.GetContractors(searchPhase, fromIndex, count, Options.Mode, ContractorFilter).Model);

        /// <summary>Closes the selector with the contractor for the screen that asked for one.</summary>
        public Task PublishResult(Contractor contractor) => NavigationService.Close(this, contractor);

        /// <summary>Opens a visit at the contractor, unless one is open elsewhere; the back office learns of it through the visit worker.</summary>
        public async Task OpenVisit(Contractor contractor)
        {
            var opened = VisitDataAdapter.GetOpenedVisits().Model ?? new List<Visit>();
            if (opened.Any(v => v.ContractorId != contractor.Id))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("visitAlreadyOpened"));
                return;
            }
            if (opened.Count > 0)
                return;
            VisitDataAdapter.InsertOrReplaceVisit(new Visit { ContractorId = contractor.Id, OpenDate = DateTime.Now, TaskDate = DateTime.Today, VisitStatus = VisitStatus.Opened });
            ContractorUpdateBus.SendMessage(new ContractorUpdateMessage(this, contractor.Id));
            BackgroundWorkManager.StartMainWorkers();
        }

        public Task CloseVisit(Visit visit)
        {
            if (visit == null || visit.CloseDate != null)
                return Task.CompletedTask;
            visit.CloseDate = DateTime.Now;
            visit.VisitStatus = VisitStatus.ContractorClosed;
            VisitDataAdapter.InsertOrReplaceVisit(visit);
            ContractorUpdateBus.SendMessage(new ContractorUpdateMessage(this, visit.ContractorId));
            BackgroundWorkManager.StartMainWorkers();
            return Task.CompletedTask;
        }

        /// <summary>The visit screen with the contractor's orders, where a new one is started.</summary>
        public Task ActionTradeClick(int contractorId) => NavigationService.Navigate<VisitViewModel, VisitParameter>(new VisitParameter { ContractorId = contractorId, VisitViewMode = VisitViewMode.Order });

        /// <summary>A new order for the contractor.</summary>
        public Task SelectOrderType(Contractor contractor) => NavigationService.Navigate<OrderSelectedPoductsViewModel, OrderParameter>(new OrderParameter { ContractorId = contractor.Id });

        public Task ActionInvoiceClick(int contractorId) => NavigationService.Navigate<InvoicesSelectedProductsViewModel, InvoiceParameter>(new InvoiceParameter { ContractorId = contractorId });

        public Task CreateInvoiceFromMainMenu(Contractor contractor) => ActionInvoiceClick(contractor.Id);

        /// <summary>A new receipt for the contractor.</summary>
        public Task CreateRecipt(Contractor contractor, DocumentCreatingMode mode) => NavigationService.Navigate<ReciptSelectedProductsViewModel, Contractor>(contractor);

        public Task CreateReciptFromMainMenu(Contractor contractor) => CreateRecipt(contractor, DocumentCreatingMode.Default);

        /// <summary>The invoice list, showing the contractor's invoices.</summary>
        public Task ContractorInvoices(int contractorId) => NavigationService.Navigate<InvoicesViewModel>();

        public Task ActionMerchantLimitsClick(Contractor contractor) => NavigationService.Navigate<ContractorTradeLimitsViewModel, int>(contractor.Id);

        public Task ContractorDeliveryAddresses(int contractorId) => NavigationService.Navigate<DeliveryAddressesViewModel, int>(contractorId);

        /// <summary>The contractor's details: code, name, tax number, address and verification.</summary>
        public Task ContractorDetailsClick(int contractorId) => NavigationService.Navigate<ContractorDetailsViewModel, int>(contractorId);

        /// <summary>The contractor's sales as the back office reports them.</summary>
        public Task SaleContractorRaport(int contractorId) => NavigationService.Navigate<ContractorSaleRaportViewModel, int>(contractorId);

        /// <summary>The payment list, showing the payments taken.</summary>
        public Task ContractorPayments(int contractorId, int buyerId) => NavigationService.Navigate<Payments.PaymentsViewModel>();

        /// <summary>A payment taken from the contractor for his unpaid invoices.</summary>
        public Task CreatePayment(Contractor contractor) => NavigationService.Navigate<Payments.PaymentCreateViewModel, PaymentParameter>(new PaymentParameter
        {
            Customer = new Buyer { Id = contractor.Id, Code = contractor.Code, Name = contractor.Name, Nip = contractor.Nip, BuyerId = contractor.BuyerId },
            ContractorId = contractor.Id
        });

        /// <summary>The visit screen with the contractor's trade and marketing actions.</summary>
        public Task ActionMarketingClick(int contractorId) => NavigationService.Navigate<VisitViewModel, VisitParameter>(new VisitParameter { ContractorId = contractorId, VisitViewMode = VisitViewMode.Marketing });

        /// <summary>A new trade or marketing action at the contractor.</summary>
        public Task CreateNewMerchindisingAction(Contractor contractor) => NavigationService.Navigate<MerchandisingActionViewModel, TradeAction>(new TradeAction { ContractorId = contractor.Id });
    }
}
