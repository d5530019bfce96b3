/*
 * Sets up the MvvmCross container before the first screen. Initialize loads the messenger plugin,
 * maps each core interface to its implementing class, and last names the view model the app opens
 * on. Each mapping is lazy, so Initialize builds no service: one is created on its first resolve,
 * and its constructor dependencies are resolved from the same container then. The order of
 * registration is therefore free, but every entry has to be in place before anything resolves. An
 * error in a constructor surfaces at that first resolve, not here.
 */
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Mappers;
using MobileHandel.Core.MessageBus;
using MobileHandel.Core.Providers;
using MobileHandel.Core.Repositories;
using MobileHandel.Core.Services;
using MobileHandel.Core.Services.Services;
using MobileHandel.Core.Synchronization;
using MobileHandel.Core.ViewModels.Scheduler;
using MvvmCross;
using MvvmCross.Plugin;
using MvvmCross.ViewModels;

namespace MobileHandel.Core
{
    /// <summary>
    /// The app's core: loads the messenger, registers the core services (each built on first use),
    /// the web API's repositories, the synchronization, the services the background workers
    /// send with, and those of the warehouse documents and the vehicle selection among them, and
    /// opens with the week plan.
    /// </summary>
    public class App : MvxApplication
    {
        /// <summary>
        /// Runs during MvvmCross setup, ahead of the first navigation; an interface not registered
        /// here cannot be resolved by the view models or workers that ask for it.
        /// </summary>
        public override void Initialize()
        {
            // The process-wide container: a singleton registered on it is shared by every view
            // model, service and worker that resolves the interface.
            var ioc = Mvx.IoCProvider;
            // Loaded eagerly, unlike the rest, so its messenger is registered before any service
            // below could be built and ask for it.
            ioc.Resolve<IMvxPluginManager>().EnsurePluginLoaded<MvvmCross.Plugin.Messenger.Plugin>();
            // Order among these lazy entries does not matter: PreferencesService is not made until
            // something resolves IPreferencesService, whatever stands above or below it.
            ioc.LazyConstructAndRegisterSingleton<IPreferencesService, PreferencesService>();
            ioc.LazyConstructAndRegisterSingleton<ILogService, LogService>();
            ioc.LazyConstructAndRegisterSingleton<IDialogService, DialogService>();
            ioc.LazyConstructAndRegisterSingleton<INavigationService, NavigationService>();
            // One shared DevicePermissionService answers every location and Bluetooth permission
            // check in the app.
            ioc.LazyConstructAndRegisterSingleton<IDevicePermissionService, DevicePermissionService>();
            // The buses registered here and further down are each one instance for the whole app,
            // so a publisher and a subscriber meet only by resolving the same bus interface.
            ioc.LazyConstructAndRegisterSingleton<IKeyPressedBus, KeyPressedBus>();
            ioc.LazyConstructAndRegisterSingleton<IOrderUpdateBus, OrderUpdateBus>();
            ioc.LazyConstructAndRegisterSingleton<IExceptionLogDataAdapter, ExceptionLogDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITaskMapper, TaskMapper>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarDataAdapter, CalendarDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITaskDataAdapter, TaskDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarMapper, CalendarMapper>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarService, CalendarService>();
            ioc.LazyConstructAndRegisterSingleton<IHttpResponseService, HttpResponseService>();
            // Repositories for the web API; as singletons, each keeps whatever state its class
            // holds for the whole run of the app.
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelRepository, MobileHandelRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileUsersRepository, MobileUsersRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelSyncRepository, MobileHandelSyncRepository>();
            ioc.LazyConstructAndRegisterSingleton<IContractorRepository, ContractorRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelWarehouseDocumentRepository, MobileHandelWarehouseDocumentRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelPdfRepository, MobileHandelPdfRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelPictureRepository, MobileHandelPictureRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelLogsRepository, MobileHandelLogsRepository>();
            ioc.LazyConstructAndRegisterSingleton<IMobileHandelVerificationRepository, MobileHandelVerificationRepository>();
            ioc.LazyConstructAndRegisterSingleton<ILicenceRepository, LicenceRepository>();
            ioc.LazyConstructAndRegisterSingleton<IProductMapper, ProductMapper>();
            ioc.LazyConstructAndRegisterSingleton<IProductCategoryMapper, ProductCategoryMapper>();
            ioc.LazyConstructAndRegisterSingleton<IProductBarCodeMapper, ProductBarCodeMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWarehousesQuantitiesMapper, WarehousesQuantitiesMapper>();
            ioc.LazyConstructAndRegisterSingleton<IPriceListMapper, PriceListMapper>();
            // The synchronization entries run from mappers through data adapters to sync services;
            // any of them may take another as a constructor dependency, wherever it stands in this
            // list.
            ioc.LazyConstructAndRegisterSingleton<ISynchronizationParameterMapper, SynchronizationParameterMapper>();
            ioc.LazyConstructAndRegisterSingleton<ISynchronizationTypeMapper, SynchronizationTypeMapper>();
            ioc.LazyConstructAndRegisterSingleton<IProductDataAdapter, ProductDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IProductCategoryDataAdapter, ProductCategoryDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IProductBarCodeDataAdapter, ProductBarCodeDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IQuantityInWarehouseDataAdapter, QuantityInWarehouseDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IPriceListDataAdapter, PriceListDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ISyncTypeDataAdapter, SyncTypeDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ISyncTypeProvider, SyncTypeProvider>();
            // A single SyncStatusService, so any state it keeps about a synchronization is seen by
            // every caller that resolves ISyncStatusService.
            ioc.LazyConstructAndRegisterSingleton<ISyncStatusService, SyncStatusService>();
            ioc.LazyConstructAndRegisterSingleton<IProductSyncService, ProductSyncService>();
            ioc.LazyConstructAndRegisterSingleton<IPriceListSyncService, PriceListSyncService>();
            ioc.LazyConstructAndRegisterSingleton<IProductBarCodeSyncService, ProductBarCodeSyncService>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarSyncService, CalendarSyncService>();
            ioc.LazyConstructAndRegisterSingleton<ISettingSyncService, SettingSyncService>();
            ioc.LazyConstructAndRegisterSingleton<IUserSynchronizationTypeSyncService, UserSynchronizationTypeSyncService>();
            ioc.LazyConstructAndRegisterSingleton<ISynchronizationTypeService, SynchronizationTypeService>();
            ioc.LazyConstructAndRegisterSingleton<ISynchronizationService, SynchronizationService>();
            ioc.LazyConstructAndRegisterSingleton<IPermissionsService, PermissionsService>();
            ioc.LazyConstructAndRegisterSingleton<IPositionValueService, PositionValueService>();
            ioc.LazyConstructAndRegisterSingleton<IQuantityService, QuantityService>();
            // One DeliveryService instance serves orders, receipts and invoices alike through its
            // three SetDeliveries overloads.
            ioc.LazyConstructAndRegisterSingleton<IDeliveryService, DeliveryService>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentQuantityVerificationService, DocumentQuantityVerificationService>();
            ioc.LazyConstructAndRegisterSingleton<IProductService, ProductService>();
            ioc.LazyConstructAndRegisterSingleton<IOrderProductQuantityMapper, OrderProductQuantityMapper>();
            ioc.LazyConstructAndRegisterSingleton<IMarketingActionDataAdapter, MarketingActionDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IPriceBelowMinimumReasonDataAdapter, PriceBelowMinimumReasonDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IOrderDataAdapter, OrderDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IOrderItemMapper, OrderItemMapper>();
            ioc.LazyConstructAndRegisterSingleton<IOrderMapper, OrderMapper>();
            ioc.LazyConstructAndRegisterSingleton<IOrderService, OrderService>();
            ioc.LazyConstructAndRegisterSingleton<IPrintingService, PrintingService>();
            ioc.LazyConstructAndRegisterSingleton<IColorProvider, ColorProvider>();
            ioc.LazyConstructAndRegisterSingleton<IDateTimeFormatProvider, DateTimeFormatProvider>();
            ioc.LazyConstructAndRegisterSingleton<INumberFormatProvider, NumberFormatProvider>();
            ioc.LazyConstructAndRegisterSingleton<IQuantityFormatService, QuantityFormatService>();
            ioc.LazyConstructAndRegisterSingleton<ILogMapper, LogMapper>();
            ioc.LazyConstructAndRegisterSingleton<IExceptionLogService, ExceptionLogService>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentPrintInfoDataAdapter, DocumentPrintInfoDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentPrintInfoMapper, DocumentPrintInfoMapper>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentPrintInfoService, DocumentPrintInfoService>();
            ioc.LazyConstructAndRegisterSingleton<IFastSaleDocumentDataAdapter, FastSaleDocumentDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IFastSalePositionMapper, FastSalePositionMapper>();
            ioc.LazyConstructAndRegisterSingleton<IFastSaleDocumentMapper, FastSaleDocumentMapper>();
            ioc.LazyConstructAndRegisterSingleton<IFastSaleService, FastSaleService>();
            ioc.LazyConstructAndRegisterSingleton<IDefaultSettingsDataAdapter, DefaultSettingsDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IDefaultSettingsMapper, DefaultSettingsMapper>();
            ioc.LazyConstructAndRegisterSingleton<IDefaultSettingsService, DefaultSettingsService>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceDataAdapter, InvoiceDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IInvoicePositionMapper, InvoicePositionMapper>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceMapper, InvoiceMapper>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceProductQuantityMapper, InvoiceProductQuantityMapper>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceUpdateBus, InvoiceUpdateBus>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceService, InvoiceService>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentFilterDataAdapter, DocumentFilterDataAdapter>();

            ioc.LazyConstructAndRegisterSingleton<IDimensionDataAdapter, DimensionDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IDocumentRelationsDataAdapter, DocumentRelationsDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IInvoiceSyncService, InvoiceSyncService>();
            ioc.LazyConstructAndRegisterSingleton<ITakePaymentDataApdater, TakePaymentDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITakePaymentItemDataAdapter, TakePaymentItemDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IMobilePaymentsHistoryDataAdapter, MobilePaymentsHistoryDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IPaymentMapper, PaymentMapper>();
            ioc.LazyConstructAndRegisterSingleton<IMobilePaymentsHistoryMapper, MobilePaymentsHistoryMapper>();
            ioc.LazyConstructAndRegisterSingleton<IPaymentUpdateBus, PaymentUpdateBus>();
            ioc.LazyConstructAndRegisterSingleton<ISumUpPaymentBus, SumUpPaymentBus>();
            ioc.LazyConstructAndRegisterSingleton<IPaymentService, PaymentService>();
            ioc.LazyConstructAndRegisterSingleton<IMobilePaymentHistoryService, MobilePaymentHistoryService>();
            ioc.LazyConstructAndRegisterSingleton<IVehicleDataAdapter, VehicleDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ISelectedVehicleDataAdapter, SelectedVehicleDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IWaybillDataAdapter, WaybillDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentDataAdapter, WarehouseDocumentDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IVehicleMapper, VehicleMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentMapper, WarehouseDocumentMapper>();
            // One class answers three interfaces, but each lazy registration keeps its own
            // instance: resolving IWarehouseInPresentationMapper, ILoadingPresentationMapper and
            // IUnloadingPresentationMapper gives three separate objects, so no field is shared
            // between the three roles.
            ioc.LazyConstructAndRegisterSingleton<IWarehouseInPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<ILoadingPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<IUnloadingPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWaybillMobileService, WaybillMobileService>();
            ioc.LazyConstructAndRegisterSingleton<IVehicleSelectionService, VehicleSelectionService>();
            // The loading, unloading and warehouse-in initialization services come before
            // IWarehouseDocumentService, yet any of them may depend on it, since none is built
            // until resolved.
            ioc.LazyConstructAndRegisterSingleton<ILoadingInitializationService, LoadingInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IUnloadingInitializationService, UnloadingInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseInInitializationService, WarehouseInInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentService, WarehouseDocumentService>();
            ioc.LazyConstructAndRegisterSingleton<IReciptDataAdapter, ReciptDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IProductDeliveryMapper, ProductDeliveryMapper>();
            ioc.LazyConstructAndRegisterSingleton<IReciptProductQuantityMapper, ReciptProductQuantityMapper>();
            ioc.LazyConstructAndRegisterSingleton<IReciptItemMapper, ReciptItemMapper>();
            ioc.LazyConstructAndRegisterSingleton<IReciptMapper, ReciptMapper>();
            ioc.LazyConstructAndRegisterSingleton<IReciptService, ReciptService>();

            // Contractor, visit, action, merchandising and delivery address entries;
            // IContractorService and IDeliveryAddressService, the two with send methods, resolve
            // to ContractorService and DeliveryAddressService.
            ioc.LazyConstructAndRegisterSingleton<IContractorDataAdapter, ContractorDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IContractorUpdateBus, ContractorUpdateBus>();
            ioc.LazyConstructAndRegisterSingleton<IContractorService, ContractorService>();
            ioc.LazyConstructAndRegisterSingleton<IVisitDataAdapter, VisitDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IVisitService, VisitService>();
            ioc.LazyConstructAndRegisterSingleton<IBaseActionModelDataAdapter, BaseActionModelDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IActionMapper, ActionMapper>();
            ioc.LazyConstructAndRegisterSingleton<IOpenCloseActionService, OpenCloseActionService>();
            ioc.LazyConstructAndRegisterSingleton<IMerchandisingUpdateBus, MerchandisingUpdateBus>();
            ioc.LazyConstructAndRegisterSingleton<IAddressDataAdapter, AddressDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IDeliveryAddressService, DeliveryAddressService>();
            ioc.LazyConstructAndRegisterSingleton<ITradeActionDataAdapter, TradeActionDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IMerchandisingService, MerchandisingService>();

            // Only records the start view model; navigation to it happens after Initialize
            // returns, by which time every registration above is in place.
            RegisterAppStart<CalendarWeekViewModel>();
        }
    }
}
