/*
 * Declares the setup steps of a loading flow: whether an opened day is required, and building a
 * flow context from a LoadingDocumentParameter.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.Waybills;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface ILoadingInitializationService
    {
        bool RequiresOpenedDay();
        LoadingFlowContext ResolveFlowContext(LoadingDocumentParameter parameter);
        /// <summary>
        /// Maps a task type to a document character, and resolves a task's warehouse document
        /// source wrapped in an OperationState.
        /// </summary>
        DocumentCharacter GetDocumentCharacter(TaskType taskType);
        OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task);
        /// <summary>
        /// Returns the selected vehicles' warehouse info, keyed by int.
        /// </summary>
        Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses();
    }
}
