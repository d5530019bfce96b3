/*
 * Declares WaybillModel storage with lookups by calendar global id, by hmId or by task Guid, plus
 * a bulk insert-or-replace.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IWaybillDataAdapter : IBaseDataAdapter<WaybillModel>
{
    /// <summary>
    /// Every lookup here takes recursive with a default of true, so callers that leave it out get
    /// the recursive form.
    /// </summary>
    OperationState<List<WaybillModel>> GetByCalendarGlobalId(int calendarGlobalId, bool recursive = true);
    OperationState<WaybillModel> GetByHMId(int hmId, bool recursive = true);
    OperationState<WaybillModel> GetByTaskGuid(Guid taskGuid, bool recursive = true);
    OperationState InsertOrReplaceAll(List<WaybillModel> models);
}
