/*
 * Supplies the unloading parts of the shared create-document screen in
 * WarehouseDocumentCreateViewModel. Prepare hands the navigation parameter to the unloading
 * initialization service, and Start loads the flow context that the service resolves into the
 * base. Vehicle lists, position building and saving all run in the base. The base calls back into
 * the overrides here for the two tabs, the opened-day rule, the vehicle warehouses after a new
 * vehicle selection, and the mapping of the document for display.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.WarehouseIn
{
    /// <summary>An unloading task's document: what the waybill lets unload leaves a selected vehicle (AddWarehouseMoveMinus), for the task's orders when it has them.</summary>
    public class UnloadingCreateViewModel : WarehouseDocumentCreateViewModel, IMvxViewModel<UnloadingDocumentParameter>
    {
        private readonly IUnloadingInitializationService unloadingInitializationService;
        private readonly IUnloadingPresentationMapper unloadingPresentationMapper;

        public UnloadingCreateViewModel(IUnloadingInitializationService unloadingInitializationService, IUnloadingPresentationMapper unloadingPresentationMapper,
            IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter, IWarehouseDocumentService warehouseDocumentService, IVehicleSelectionService vehicleSelectionService)
            : base(warehouseDocumentDataAdapter, warehouseDocumentService, vehicleSelectionService)
        {
            this.unloadingInitializationService = unloadingInitializationService;
            this.unloadingPresentationMapper = unloadingPresentationMapper;
        }

        /// <summary>
        /// MvvmCross calls Prepare before Initialize, so the flow context, task id, operation type
        /// and vehicle warehouses are already set when the opened-day check runs.
        /// </summary>
        public void Prepare(UnloadingDocumentParameter parameter) => Start(unloadingInitializationService.ResolveFlowContext(parameter));

        protected override WarehouseDocumentTabViewModel CreateHeader() => new UnloadingHeaderViewModel();
        protected override WarehouseDocumentTabViewModel CreatePositions() => new UnloadingPositionViewModel();
        protected override bool RequiresOpenedDay() => unloadingInitializationService.RequiresOpenedDay();
        protected override Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses() => unloadingInitializationService.GetSelectedVehicleWarehouses();
        /// <summary>
        /// The cast needs the resolved flow context to be an UnloadingFlowContext. Any other type
        /// throws here the first time positions are built.
        /// </summary>
        protected override WarehouseDocumentInPresentationModel Map(WarehouseDocumentInModel document) => unloadingPresentationMapper.Map(document, (UnloadingFlowContext)FlowContext, null);
    }
}
