using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.WarehouseOut;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// The archive of the stored and sent orders: pages of them by the search word and the
    /// document filter (kept per user), their totals, and the actions its view offers on an order:
    /// send, cancel sending, cancel on the back office, print or download the PDF, the warehouse
    /// out (on the warehouse-out screen) and its printout, the invoice, editing and copying (both
    /// open the order's payment step).
    /// </summary>
    public class OrderArchiveViewModel : BaseViewModel
    {
        private readonly IDocumentFilterDataAdapter documentFilterDataAdapter;
        private decimal sumNet;
        private decimal sumVat;
        private decimal sumGross;
        private int numberOfDocuments;

        public OrderArchiveViewModel(IOrderDataAdapter orderDataAdapter, IOrderService orderService, IDocumentFilterDataAdapter documentFilterDataAdapter)
        {
            OrderDataAdapter = orderDataAdapter;
            OrderService = orderService;
            this.documentFilterDataAdapter = documentFilterDataAdapter;
        }

        public IOrderDataAdapter OrderDataAdapter { get; }
        public IOrderService OrderService { get; }
        public IOrderUpdateBus OrderUpdateBus => Mvx.IoCProvider.Resolve<IOrderUpdateBus>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IDimensionDataAdapter DimensionDataAdapter => Mvx.IoCProvider.Resolve<IDimensionDataAdapter>();
        public IDocumentRelationsDataAdapter DocumentRelationsDataAdapter => Mvx.IoCProvider.Resolve<IDocumentRelationsDataAdapter>();
        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;
        public IContractorService ContractorService => Mvx.IoCProvider.Resolve<IContractorService>();
        public IDeliveryAddressService DeliveryAddressService => Mvx.IoCProvider.Resolve<IDeliveryAddressService>();
        public IBackgroundWorkManager BackgroundWorkManager => Mvx.IoCProvider.Resolve<IBackgroundWorkManager>();
        public IPrintingService PrintingService => Mvx.IoCProvider.Resolve<IPrintingService>();

        /// <summary>The rows the list shows; pages loaded later are added to it.</summary>
        public List<Order> OrderList { get; set; } = new List<Order>();

        public DocumentFilterModel DocumentFilter { get; set; }

        public decimal SumNet { get => sumNet; set => SetProperty(ref sumNet, value); }
        public decimal SumVat { get => sumVat; set => SetProperty(ref sumVat, value); }
        public decimal SumGross { get => sumGross; set => SetProperty(ref sumGross, value); }
        public int NumberOfDocuments { get => numberOfDocuments; set => SetProperty(ref numberOfDocuments, value); }

        public override void Prepare()
        {
            base.Prepare();
            DocumentFilter = documentFilterDataAdapter.GetFilterByUserIdAndDocumentType(PreferencesService.LoggedUserId, SearchMode.Orders).Model
                ?? new DocumentFilterModel { UserId = PreferencesService.LoggedUserId, SearchMode = SearchMode.Orders };
        }

#pragma warning disable CS0612
        public Task<List<Order>> GetOrderList(int startIndex, int count) => GetOrderList(null, startIndex, count);

        public Task<List<Order>> GetOrderList(string lastSearchedWord, int startIndex, int count)
            => Task.Run(() => OrderDataAdapter.GetAllOrders(startIndex, count, lastSearchedWord, DocumentFilter).Model ?? new List<Order>());
#pragma warning restore CS0612

        public Task<int> GetOrderListCount() => GetOrderListCount(null);

        public Task<int> GetOrderListCount(string lastSearchedWord) => Task.Run(() => OrderDataAdapter.GetAllOrdersCount(lastSearchedWord, DocumentFilter).Model);

        public Task<DocumentsArchiveSummary> GetOrdersSums(string lastSearchedWord) => Task.Run(() => OrderDataAdapter.GetOrdersSums(lastSearchedWord, DocumentFilter).Model);

        /// <summary>The filter the filter screen handed back becomes the user's kept filter.</summary>
        public void ReloadSearchOptions(DocumentFilterModel filter)
        {
            DocumentFilter = filter;
            documentFilterDataAdapter.InsertOrReplace(filter);
        }

        public bool IsConnectedToWebAPI() => Mvx.IoCProvider.Resolve<INetworkService>().IsNetworkConnected && MobileHandelRepository != null;

        /// <summary>Opens the stored order on its payment step, where it is edited and saved again.</summary>
        public Task GoToPaymentVM(int orderId)
        {
            var order = OrderDataAdapter.GetOrder(orderId).Model;
            return order == null ? Task.CompletedTask : NavigationService.Navigate<OrderPaymentViewModel, Order>(order);
        }

        /// <summary>
        /// Prints the order on the app's printer, or downloads the back office's PDF of a sent
        /// order; the user picks which.
        /// </summary>
        public async Task GoToPrintView(Order order)
        {
            var actions = new List<Models.GridItem> { new Models.GridItem(1, ResourceService.GetString("PRINT")) };
            if (order.HMId > 0)
                actions.Add(new Models.GridItem(2, ResourceService.GetString("downloadPdf")));
            var picked = actions.Count == 1 ? actions[0] : await DialogService.ActionsDialogAsync(ResourceService.GetString("Options"), actions);
            if (picked?.Id == 1)
                await PrintingService.PrintOrderAsync(order);
            if (picked?.Id != 2)
                return;
            (bool success, string message) result;
            using (UserDialogs.Loading(ResourceService.GetString("Loading")))
                result = await OrderService.DownloadOrderPdf(order.Id, order.Number, null, null);
            await DialogService.MessageDialogAsync(result.success ? ResourceService.GetString("pdfDownloaded").Replace("@file", result.message) : result.message, "OK");
        }

        /// <summary>Issues the invoice for the sent order and tells when none was issued.</summary>
        public async Task CreateInvoiceForOrder(Order order)
        {
            var invoiceId = await OrderService.CreateInvoiceForOrder(order.HMId);
            if (invoiceId == 0)
                await DialogService.MessageDialogAsync(ResourceService.GetString("invoiceForOrderNotCreated"), "OK");
        }

        /// <summary>Goods of a sent order are issued on the warehouse-out screen, opened with the order's back-office id.</summary>
        public Task CreateWarehouseOutDocument(Order order) => NavigationService.Navigate<WarehouseOutCreateViewModel, int>(order.HMId);

        /// <summary>Prints the warehouse documents the back office holds for the order.</summary>
        public async Task PrintWarehouseDocument(int orderHmId)
        {
            var documents = Mvx.IoCProvider.Resolve<IWarehouseDocumentService>().GetWarehouseDocumentLightModels(orderHmId, MarkerType.Order);
            if (documents.Count == 0)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("noWarehouseDocuments"), "OK");
                return;
            }
            await PrintingService.PrintWarehouseDocumentsAsync(documents);
        }

        public void LogOff_SessionExpired(string message)
        {
            PreferencesService.IsLogged = false;
            DialogService.MessageDialog(message);
        }
    }
}
