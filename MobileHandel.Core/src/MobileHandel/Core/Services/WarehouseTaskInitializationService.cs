using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.Waybills;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// What the warehouse-in, loading and unloading flows share: whether the day must be opened
    /// first (the user's settings), which way a task's goods go, the task's waybill, the warehouses
    /// of the vehicles the user selected, and the document's operation.
    /// </summary>
    public abstract class WarehouseTaskInitializationService
    {
        private readonly IPreferencesService preferencesService;
        private readonly IWaybillMobileService waybillMobileService;
        private readonly IVehicleSelectionService vehicleSelectionService;

        protected WarehouseTaskInitializationService(IPreferencesService preferencesService, IWaybillMobileService waybillMobileService, IVehicleSelectionService vehicleSelectionService)
        {
            this.preferencesService = preferencesService;
            this.waybillMobileService = waybillMobileService;
            this.vehicleSelectionService = vehicleSelectionService;
        }

        public bool RequiresOpenedDay() => preferencesService.OpenDay;

        public DocumentCharacter GetDocumentCharacter(TaskType taskType)
            => taskType is TaskType.Unloading or TaskType.QuickUnloading ? DocumentCharacter.Unloading : DocumentCharacter.Loading;

        public OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task) => waybillMobileService.ResolveWarehouseDocumentSource(task);

        /// <summary>One entry per warehouse of the selected vehicles.</summary>
        public Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses()
        {
            var vehicles = vehicleSelectionService.GetSelectedVehicles();
            return (vehicles.IsCorrect ? vehicles.Model : new List<Vehicle>()).GroupBy(v => v.WarehouseId).ToDictionary(g => g.Key, g => new WarehouseInVehicleWarehouseInfo
            {
                VehicleId = g.First().Id, VehicleName = g.First().Name, RegistrationNumber = g.First().RegistrationNumber,
                WarehouseId = g.Key, WarehouseCode = g.First().WarehouseCode, WarehouseName = g.First().WarehouseName
            });
        }

        /// <summary>
        /// Loadings go as the task names them; an unloading for orders is an order unloading, one
        /// without a waybill a quick unloading; any other task's document is a receipt.
        /// </summary>
        public WarehouseInDocumentOperationType ResolveOperationType(TaskModel task, WarehouseTaskFlowType taskFlowType, bool hasOrderSource) => task.TaskType switch
        {
            TaskType.OnSiteBulkLoading => WarehouseInDocumentOperationType.OnSiteBulkLoading,
            TaskType.OffSiteBulkLoading => WarehouseInDocumentOperationType.OffSiteBulkLoading,
            TaskType.Unloading or TaskType.QuickUnloading when hasOrderSource => WarehouseInDocumentOperationType.OrderUnloading,
            TaskType.Unloading when taskFlowType == WarehouseTaskFlowType.Waybill => WarehouseInDocumentOperationType.Unloading,
            TaskType.Unloading or TaskType.QuickUnloading => WarehouseInDocumentOperationType.QuickUnloading,
            _ => WarehouseInDocumentOperationType.WarehouseIn
        };

        /// <summary>The flow of the task: the waybill one when the task has a waybill and the caller did not ask for the manual one.</summary>
        protected T ResolveFlowContext<T>(TaskModel task, List<int> orderHmIds, WarehouseTaskFlowType? requestedFlowType = null) where T : WarehouseInFlowContext, new()
        {
            var source = ResolveWarehouseDocumentSource(task);
            var flowType = source.IsCorrect && requestedFlowType != WarehouseTaskFlowType.Manual ? WarehouseTaskFlowType.Waybill : WarehouseTaskFlowType.Manual;
            var context = new T
            {
                Task = task,
                DocumentCharacter = GetDocumentCharacter(task.TaskType),
                TaskFlowType = flowType,
                Source = flowType == WarehouseTaskFlowType.Waybill ? source.Model : null,
                OrderHmIds = orderHmIds?.Count > 0 ? orderHmIds : (source.Model?.Waybill?.LinkedOrderIds ?? new List<int>()).ToList(),
                VehicleWarehouses = GetSelectedVehicleWarehouses()
            };
            context.OperationType = ResolveOperationType(task, flowType, context.OrderHmIds.Count > 0);
            return context;
        }
    }
}
