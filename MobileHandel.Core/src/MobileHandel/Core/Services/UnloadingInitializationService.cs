/*
 * Resolves which orders an unloading covers by passing the parameter's task and order ids to the
 * base class's generic resolution, typed to UnloadingFlowContext.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.Parameters;

namespace MobileHandel.Core.Services
{
    public class UnloadingInitializationService : WarehouseTaskInitializationService, IUnloadingInitializationService
    {
        public UnloadingInitializationService(IPreferencesService preferencesService, IWaybillMobileService waybillMobileService, IVehicleSelectionService vehicleSelectionService)
            : base(preferencesService, waybillMobileService, vehicleSelectionService) { }

        /// <summary>The orders the parameter names, or else those the task's waybill covers.</summary>
        public List<int> ResolveOrderHmIds(UnloadingDocumentParameter parameter) => ResolveFlowContext(parameter).OrderHmIds;

        /// <summary>
        /// ResolveOrderHmIds goes through here too, so both give the same orders for one parameter.
        /// </summary>
        public UnloadingFlowContext ResolveFlowContext(UnloadingDocumentParameter parameter) => ResolveFlowContext<UnloadingFlowContext>(parameter.Task, parameter.OrderHmIds);
    }
}
