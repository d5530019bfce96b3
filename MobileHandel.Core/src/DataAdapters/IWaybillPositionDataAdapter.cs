/*
 * Declares queries for WaybillPositionModel rows, selected by waybill id or by a task Guid, the
 * same key IWaybillDataAdapter.GetByTaskGuid uses.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IWaybillPositionDataAdapter : IBaseDataAdapter<WaybillPositionModel>
{
    OperationState<List<WaybillPositionModel>> GetByWaybillId(int waybillId);
    OperationState<List<WaybillPositionModel>> GetByTaskGuid(Guid taskGuid);
}
