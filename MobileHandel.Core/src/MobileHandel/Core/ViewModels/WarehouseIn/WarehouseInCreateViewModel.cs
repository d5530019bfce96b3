/*
 * Supplies the receipt-side parts of the shared create-document screen in
 * WarehouseDocumentCreateViewModel. Prepare passes its parameter to the warehouse-in
 * initialization service, and Start loads the flow context that the service resolves into the
 * base. The base then drives vehicle selection, position building and saving. It calls back here
 * for the header and positions tabs, whether the day must be opened, the vehicle warehouses after
 * a new selection, and the mapping of the document for display.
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
    /// <summary>A task's warehouse document whose operation the task decides: a receipt into a selected vehicle's warehouse (AddWarehouseIn), or a loading or unloading move.</summary>
    public class WarehouseInCreateViewModel : WarehouseDocumentCreateViewModel, IMvxViewModel<WarehouseInDocumentParameter>
    {
        private readonly IWarehouseInInitializationService warehouseInInitializationService;
        private readonly IWarehouseInPresentationMapper warehouseInPresentationMapper;

        public WarehouseInCreateViewModel(IWarehouseInInitializationService warehouseInInitializationService, IWarehouseInPresentationMapper warehouseInPresentationMapper,
            IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter, IWarehouseDocumentService warehouseDocumentService, IVehicleSelectionService vehicleSelectionService)
            : base(warehouseDocumentDataAdapter, warehouseDocumentService, vehicleSelectionService)
        {
            this.warehouseInInitializationService = warehouseInInitializationService;
            this.warehouseInPresentationMapper = warehouseInPresentationMapper;
        }

        /// <summary>
        /// Runs before Initialize, so the flow context is already set when the opened-day check
        /// runs.
        /// </summary>
        public void Prepare(WarehouseInDocumentParameter parameter) => Start(warehouseInInitializationService.ResolveFlowContext(parameter));

        protected override WarehouseDocumentTabViewModel CreateHeader() => new WarehouseInHeaderViewModel();
        protected override WarehouseDocumentTabViewModel CreatePositions() => new WarehouseInPositionViewModel();
        protected override bool RequiresOpenedDay() => warehouseInInitializationService.RequiresOpenedDay();
        protected override Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses() => warehouseInInitializationService.GetSelectedVehicleWarehouses();
        /// <summary>
        /// The flow context goes to the mapper as the base type, without a cast, so any kind of
        /// context the service resolves is accepted.
        /// </summary>
        protected override WarehouseDocumentInPresentationModel Map(WarehouseDocumentInModel document) => warehouseInPresentationMapper.Map(document, FlowContext, null);
    }
}
