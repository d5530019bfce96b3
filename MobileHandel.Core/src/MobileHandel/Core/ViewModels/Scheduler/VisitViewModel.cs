using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.WarehouseOut;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// The visit at a contractor: his orders (or his trade and marketing actions), page by page,
    /// a new one started for him, and the actions its view offers on the tapped one: details, edit,
    /// copy to a new one, the sending status, printing the order and its warehouse out, the warehouse
    /// out itself and the invoice for the order.
    /// </summary>
    public class VisitViewModel : BaseViewModel, IMvxViewModel<VisitParameter>
    {
        private bool progressBarVisible;
        private bool noItemsLabelVisible;

        public VisitViewModel(IOrderDataAdapter orderDataAdapter, IOrderService orderService, IContractorDataAdapter contractorDataAdapter)
        {
            OrderDataAdapter = orderDataAdapter;
            OrderService = orderService;
            ContractorDataAdapter = contractorDataAdapter;
        }

        public IOrderDataAdapter OrderDataAdapter { get; }
        public IOrderService OrderService { get; }
        public IContractorDataAdapter ContractorDataAdapter { get; }
        public ITradeActionDataAdapter TradeActionDataAdapter => Mvx.IoCProvider.Resolve<ITradeActionDataAdapter>();
        public IMerchandisingService MerchandisingService => Mvx.IoCProvider.Resolve<IMerchandisingService>();
        public IActionMapper ActionMapper => Mvx.IoCProvider.Resolve<IActionMapper>();
        public IOrderUpdateBus OrderUpdateBus => Mvx.IoCProvider.Resolve<IOrderUpdateBus>();
        public IMerchandisingUpdateBus MerchandisingUpdateBus => Mvx.IoCProvider.Resolve<IMerchandisingUpdateBus>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IDeliveryAddressService DeliveryAddressService => Mvx.IoCProvider.Resolve<IDeliveryAddressService>();
        public IDocumentRelationsDataAdapter DocumentRelationsDataAdapter => Mvx.IoCProvider.Resolve<IDocumentRelationsDataAdapter>();
        public IBackgroundWorkManager BackgroundWorkManager => Mvx.IoCProvider.Resolve<IBackgroundWorkManager>();
        public IPrintingService PrintingService => Mvx.IoCProvider.Resolve<IPrintingService>();
        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;

        public int ContractorId { get; private set; }
        public string ContractorName { get; private set; }
        public VisitViewMode VisitViewMode { get; private set; }

        /// <summary>The rows the list shows; pages loaded later are added to it.</summary>
        public List<BaseActionModel> ActionArchive { get; set; } = new List<BaseActionModel>();
        public BaseActionModel SelectedAction { get; set; }
        public int SelectedOrderIndex { get; set; }

        public bool ProgressBarVisible { get => progressBarVisible; set => SetProperty(ref progressBarVisible, value); }
        public bool NoItemsLabelVisible { get => noItemsLabelVisible; set => SetProperty(ref noItemsLabelVisible, value); }

        /// <summary>A new order, or a new trade action, for the visit's contractor.</summary>
        public IMvxAsyncCommand NewActionCommand => new MvxAsyncCommand(() => VisitViewMode == VisitViewMode.Order
            ? NavigationService.Navigate<OrderSelectedPoductsViewModel, OrderParameter>(new OrderParameter { ContractorId = ContractorId })
            : NavigationService.Navigate<MerchandisingActionViewModel, TradeAction>(new TradeAction { ContractorId = ContractorId }));

        public void Prepare(VisitParameter parameter)
        {
            ContractorId = parameter.ContractorId;
            VisitViewMode = parameter.VisitViewMode;
            ContractorName = ContractorDataAdapter.GetContractor(ContractorId).Model?.Name;
        }

        public Task<List<BaseActionModel>> GetOrders(int contractorId, int fromIndex, int count)
            => Task.Run(() => OrderDataAdapter.GetOrdersForContractor(contractorId, false, fromIndex, count).Model?.Cast<BaseActionModel>().ToList() ?? new List<BaseActionModel>());

        public Task<List<BaseActionModel>> GetMarketingActions(int contractorId, int fromIndex, int count)
            => Task.Run(() => TradeActionDataAdapter.GetTradeActionForContractor(contractorId, fromIndex, count).Model?.Cast<BaseActionModel>().ToList() ?? new List<BaseActionModel>());

        private Order SelectedOrder => SelectedAction is Order order ? OrderDataAdapter.GetOrder(order.Id).Model : null;

        public Task ActionStatusDetails() => DialogService.MessageDialogAsync(SelectedAction?.SendingErrorMsg);

        /// <summary>A stored order is edited on its payment step, a trade action on its own screen.</summary>
        public Task ActionEdit() => SelectedAction is TradeAction action
            ? NavigationService.Navigate<MerchandisingActionViewModel, TradeAction>(TradeActionDataAdapter.GetById(action.Id).Model)
            : SelectedOrder is { } order ? NavigationService.Navigate<OrderPaymentViewModel, Order>(order) : Task.CompletedTask;

        /// <summary>An order's details screen, or a trade action's date and description.</summary>
        public Task ActionDetails() => SelectedAction switch
        {
            Order order => NavigationService.Navigate<OrderDetailsViewModel, OrderParameter>(new OrderParameter { OrderId = order.Id }),
            TradeAction action => DialogService.MessageDialogAsync($"{action.Date:g}{Environment.NewLine}{action.Description}", ResourceService.GetString("Details")),
            _ => Task.CompletedTask
        };

        /// <summary>
        /// A new order made from the tapped one, with its positions still offered (a product no
        /// longer held is left out once the user agrees), opened on its payment step.
        /// </summary>
        public async Task ActionCopyAndCreate()
        {
            var order = SelectedOrder;
            if (order == null)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("errorCopyOrder"), "OK");
                return;
            }
            if (order.Customer == null)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("noRecipientForUser"), "OK");
                return;
            }
            var gone = order.OrderItemsList.Where(p => p.Product == null).ToList();
            if (gone.Count > 0 && !await DialogService.ConfirmDialogAsync(ResourceService.GetString("productsNotAvailableCopy")?.Replace("@products", Environment.NewLine + string.Join(",\n", gone.Select(p => "- " + p.ProductName)) + Environment.NewLine), true))
                return;
            if (order.PickedPaymentForm != null)
                order.PaymentDate = DateTime.Now.AddDays(order.PickedPaymentForm.Days);
            var copy = new Order(order);
            if (!OrderDataAdapter.InsertOrReplaceOrder(copy, true, true, true).IsCorrect)
                return;
            copy.CopyOrderItems(order.OrderItemsList.Where(p => p.Product != null).ToList(), order.DocumentStatus);
            if (order.SchemaDocumentType != null)
                copy.CopyDimensions(order.Dimensions, Mvx.IoCProvider.Resolve<IDimensionDataAdapter>().GetByDocumentType(order.SchemaDocumentType.MarkerType == SchemaDocumentTypeMarker.Default ? DocumentCharacter.Order : DocumentCharacter.Unknown)?.Model);
            copy.ReloadSearchString();
            if (OrderDataAdapter.InsertOrReplaceOrder(copy, true, true, true).IsCorrect)
                await NavigationService.Navigate<OrderPaymentViewModel, Order>(copy);
        }

        public async Task PrintOrder()
        {
            if (SelectedOrder is { } order && await DialogService.ConfirmDialogAsync(ResourceService.GetString("printOrder"), ResourceService.GetString("PRINT"), ResourceService.GetString("CANCEL"), false))
                await PrintingService.PrintOrderAsync(order);
        }

        /// <summary>Prints the warehouse documents the back office holds for the order.</summary>
        public async Task PrintWarehouseOut()
        {
            if (SelectedOrder is not { } order)
                return;
            var documents = Mvx.IoCProvider.Resolve<IWarehouseDocumentService>().GetWarehouseDocumentLightModels(order.HMId, MarkerType.Order);
            if (documents.Count == 0)
                await DialogService.MessageDialogAsync(ResourceService.GetString("noWarehouseDocuments"), "OK");
            else
                await PrintingService.PrintWarehouseDocumentsAsync(documents);
        }

        /// <summary>Goods of a sent order are issued on the warehouse-out screen, opened with the order's back-office id.</summary>
        public Task CreateWarehouseOutDocument() => SelectedAction is Order order
            ? NavigationService.Navigate<WarehouseOutCreateViewModel, int>(order.HMId)
            : Task.CompletedTask;

        /// <summary>Asks the back office for the invoice to the order and tells what came of it.</summary>
        public async Task CreateInvoiceForOrder(Order order)
        {
            if (await OrderService.CreateInvoiceForOrder(order.Id) == 0)
                await DialogService.MessageDialogAsync(ResourceService.GetString("invoiceForOrderNotCreated"), "OK");
        }

        public bool IsConnectedToWebAPI() => Mvx.IoCProvider.Resolve<INetworkService>().IsNetworkConnected && MobileHandelRepository != null;

        public void LogOff_SessionExpired(string message)
        {
            PreferencesService.IsLogged = false;
            DialogService.MessageDialog(message);
        }
    }
}
