/*
 * Declares the setup steps of a warehouse-in flow: whether an opened day is required, and
 * resolving order HmIds and a flow context from a WarehouseInDocumentParameter.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.Waybills;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IWarehouseInInitializationService
    {
        bool RequiresOpenedDay();
        List<int> ResolveOrderHmIds(WarehouseInDocumentParameter parameter);
        /// <summary>
        /// Chooses the operation type from the task, the flow type and whether an order source
        /// exists.
        /// </summary>
        WarehouseInDocumentOperationType ResolveOperationType(TaskModel task, WarehouseTaskFlowType taskFlowType, bool hasOrderSource);
        WarehouseInFlowContext ResolveFlowContext(WarehouseInDocumentParameter parameter);
        DocumentCharacter GetDocumentCharacter(TaskType taskType);
        /// <summary>
        /// Resolves a task's warehouse document source in an OperationState, and returns the
        /// selected vehicles' warehouse info keyed by int.
        /// </summary>
        OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task);
        Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses();
    }
}
