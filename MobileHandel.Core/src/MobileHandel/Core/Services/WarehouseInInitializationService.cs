/*
 * Builds the warehouse-in flow context from a document parameter through the shared base
 * resolution, and reads the order ids back out of that context.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.Parameters;

namespace MobileHandel.Core.Services
{
    public class WarehouseInInitializationService : WarehouseTaskInitializationService, IWarehouseInInitializationService
    {
        public WarehouseInInitializationService(IPreferencesService preferencesService, IWaybillMobileService waybillMobileService, IVehicleSelectionService vehicleSelectionService)
            : base(preferencesService, waybillMobileService, vehicleSelectionService) { }

        /// <summary>The orders the parameter names, or else those the task's waybill covers.</summary>
        public List<int> ResolveOrderHmIds(WarehouseInDocumentParameter parameter) => ResolveFlowContext(parameter).OrderHmIds;

        /// <summary>
        /// The parameter's flow type is passed as the requested one, so only Manual keeps a task
        /// that has a waybill out of the waybill flow.
        /// </summary>
        public WarehouseInFlowContext ResolveFlowContext(WarehouseInDocumentParameter parameter)
            => ResolveFlowContext<WarehouseInFlowContext>(parameter.Task, parameter.OrderHmIds, parameter.TaskFlowType);
    }
}
