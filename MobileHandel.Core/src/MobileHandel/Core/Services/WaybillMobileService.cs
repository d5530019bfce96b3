/*
 * Looks up the waybill stored for a task by the task's GUID and narrows its positions to that
 * task's own lines. ResolveWarehouseDocumentSource builds on ResolveForTask and passes its failure
 * message through unchanged.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Waybills;

namespace MobileHandel.Core.Services
{
    /// <summary>Finds the synchronized waybill that has positions of a task.</summary>
    public class WaybillMobileService : IWaybillMobileService
    {
        private readonly IWaybillDataAdapter waybillDataAdapter;

        public WaybillMobileService(IWaybillDataAdapter waybillDataAdapter)
        {
            this.waybillDataAdapter = waybillDataAdapter;
        }

        public OperationState<WaybillTaskResolutionModel> ResolveForTask(TaskModel task)
        {
            var waybill = waybillDataAdapter.GetByTaskGuid(task.TaskGuid);
            // A missing model counts as a failure even when the adapter reported success. The
            // adapter's message is used when present, and the fixed text only when it gave none.
            if (!waybill.IsCorrect || waybill.Model == null)
                return new OperationState<WaybillTaskResolutionModel> { IsCorrect = false, Message = waybill.Message ?? "Zadanie nie ma listu przewozowego." };
            // WaybillPositions keeps every line of the waybill, while TaskPositions keeps only
            // lines whose TaskGuid equals the task's. For example, a waybill of 5 lines with 2 for
            // this task yields 5 and 2.
            return new OperationState<WaybillTaskResolutionModel>
            {
                Model = new WaybillTaskResolutionModel
                {
                    Waybill = waybill.Model,
                    WaybillPositions = waybill.Model.Positions.ToList(),
                    TaskPositions = waybill.Model.Positions.Where(p => p.TaskGuid == task.TaskGuid).ToList()
                }
            };
        }

        public OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task)
        {
            var resolution = ResolveForTask(task);
            if (!resolution.IsCorrect)
                return new OperationState<WaybillWarehouseDocumentSourceModel> { IsCorrect = false, Message = resolution.Message };
            // The document source carries only the task's own lines, not the whole waybill's.
            return new OperationState<WaybillWarehouseDocumentSourceModel>
            {
                Model = new WaybillWarehouseDocumentSourceModel { Waybill = resolution.Model.Waybill, Positions = resolution.Model.TaskPositions }
            };
        }
    }
}
