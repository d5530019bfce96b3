/*
 * Resolves the loading screen's flow context from the warehouse task, with all shared work in
 * WarehouseTaskInitializationService.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.Parameters;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Adds only the typed entry point on top of the shared warehouse-task base.
    /// </summary>
    public class LoadingInitializationService : WarehouseTaskInitializationService, ILoadingInitializationService
    {
        public LoadingInitializationService(IPreferencesService preferencesService, IWaybillMobileService waybillMobileService, IVehicleSelectionService vehicleSelectionService)
            : base(preferencesService, waybillMobileService, vehicleSelectionService) { }

        /// <summary>
        /// Passes the parameter's task and null as the second argument to the base resolver.
        /// </summary>
        public LoadingFlowContext ResolveFlowContext(LoadingDocumentParameter parameter) => ResolveFlowContext<LoadingFlowContext>(parameter.Task, null);
    }
}
