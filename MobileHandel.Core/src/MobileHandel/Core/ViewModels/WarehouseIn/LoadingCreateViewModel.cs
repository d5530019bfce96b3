/*
 * Fills in the hooks of WarehouseDocumentCreateViewModel for loading. The flow context comes from
 * the loading initialization service, and the header and positions tabs are the loading ones.
 * Whether an opened day is needed, and which warehouses the selected vehicles have, are both asked
 * of that service. Documents are mapped for display by the loading presentation mapper.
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
    /// <summary>A loading task's document: the waybill's goods left to load go onto a selected vehicle (AddWarehouseMoveMinus).</summary>
    public class LoadingCreateViewModel : WarehouseDocumentCreateViewModel, IMvxViewModel<LoadingDocumentParameter>
    {
        private readonly ILoadingInitializationService loadingInitializationService;
        private readonly ILoadingPresentationMapper loadingPresentationMapper;

        public LoadingCreateViewModel(ILoadingInitializationService loadingInitializationService, ILoadingPresentationMapper loadingPresentationMapper,
            IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter, IWarehouseDocumentService warehouseDocumentService, IVehicleSelectionService vehicleSelectionService)
            : base(warehouseDocumentDataAdapter, warehouseDocumentService, vehicleSelectionService)
        {
            this.loadingInitializationService = loadingInitializationService;
            this.loadingPresentationMapper = loadingPresentationMapper;
        }

        /// <summary>
        /// The parameter itself is not kept; Start receives only the context resolved from it.
        /// </summary>
        public void Prepare(LoadingDocumentParameter parameter) => Start(loadingInitializationService.ResolveFlowContext(parameter));

        protected override WarehouseDocumentTabViewModel CreateHeader() => new LoadingHeaderViewModel();
        protected override WarehouseDocumentTabViewModel CreatePositions() => new LoadingPositionViewModel();
        protected override bool RequiresOpenedDay() => loadingInitializationService.RequiresOpenedDay();
        protected override Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses() => loadingInitializationService.GetSelectedVehicleWarehouses();
        /// <summary>
        /// Map casts FlowContext to LoadingFlowContext, so a context of another type would throw
        /// InvalidCastException here. The mapper's third argument is passed as null.
        /// </summary>
        protected override WarehouseDocumentInPresentationModel Map(WarehouseDocumentInModel document) => loadingPresentationMapper.Map(document, (LoadingFlowContext)FlowContext, null);
    }
}
