using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Mappers;
using MobileHandel.Core.MessageBus;
using MobileHandel.Core.Repositories;
using MobileHandel.Core.Services;
using MobileHandel.Core.ViewModels.Scheduler;
using MvvmCross;
using MvvmCross.Plugin;
using MvvmCross.ViewModels;

namespace MobileHandel.Core
{
    /// <summary>
    /// The app's core: loads the messenger, registers the core services (each built on first use),
    /// the web API's repositories among them, and those of the warehouse documents and the vehicle selection, and opens with the week plan.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            var ioc = Mvx.IoCProvider;
            ioc.Resolve<IMvxPluginManager>().EnsurePluginLoaded<MvvmCross.Plugin.Messenger.Plugin>();
            ioc.LazyConstructAndRegisterSingleton<IPreferencesService, PreferencesService>();
            ioc.LazyConstructAndRegisterSingleton<ILogService, LogService>();
            ioc.LazyConstructAndRegisterSingleton<IDialogService, DialogService>();
            ioc.LazyConstructAndRegisterSingleton<INavigationService, NavigationService>();
            ioc.LazyConstructAndRegisterSingleton<IDevicePermissionService, DevicePermissionService>();
            ioc.LazyConstructAndRegisterSingleton<IKeyPressedBus, KeyPressedBus>();
            ioc.LazyConstructAndRegisterSingleton<IExceptionLogDataAdapter, ExceptionLogDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITaskMapper, TaskMapper>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarDataAdapter, CalendarDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITaskDataAdapter, TaskDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarMapper, CalendarMapper>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarService, CalendarService>();
            ioc.LazyConstructAndRegisterSingleton<IHttpResponseService, HttpResponseService>();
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
            ioc.LazyConstructAndRegisterSingleton<IVehicleDataAdapter, VehicleDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ISelectedVehicleDataAdapter, SelectedVehicleDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IWaybillDataAdapter, WaybillDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IWaybillPositionDataAdapter, WaybillPositionDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentDataAdapter, WarehouseDocumentDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<IVehicleMapper, VehicleMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentMapper, WarehouseDocumentMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseInPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<ILoadingPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<IUnloadingPresentationMapper, WarehouseInPresentationMapper>();
            ioc.LazyConstructAndRegisterSingleton<IWaybillMobileService, WaybillMobileService>();
            ioc.LazyConstructAndRegisterSingleton<IVehicleSelectionService, VehicleSelectionService>();
            ioc.LazyConstructAndRegisterSingleton<ILoadingInitializationService, LoadingInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IUnloadingInitializationService, UnloadingInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseInInitializationService, WarehouseInInitializationService>();
            ioc.LazyConstructAndRegisterSingleton<IWarehouseDocumentService, WarehouseDocumentService>();

            RegisterAppStart<CalendarWeekViewModel>();
        }
    }
}
