/*
 * Declares the setup steps of an unloading flow: whether an opened day is required, resolving
 * order HmIds and a flow context from an UnloadingDocumentParameter.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.Waybills;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IUnloadingInitializationService
    {
        bool RequiresOpenedDay();
        List<int> ResolveOrderHmIds(UnloadingDocumentParameter parameter);
        UnloadingFlowContext ResolveFlowContext(UnloadingDocumentParameter parameter);
        /// <summary>
        /// Maps a task type to a document character, resolves a task's warehouse document source,
        /// and returns the selected vehicles' warehouse info keyed by int.
        /// </summary>
        DocumentCharacter GetDocumentCharacter(TaskType taskType);
        OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task);
        Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses();
    }
}
