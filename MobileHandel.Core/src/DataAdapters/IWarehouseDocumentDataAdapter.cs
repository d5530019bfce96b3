/*
 * Declares read access to WarehouseDocumentInModel records, looked up either by a task id or by
 * the document's own id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IWarehouseDocumentDataAdapter : IBaseDataAdapter<WarehouseDocumentInModel>
{
    OperationState<WarehouseDocumentInModel> GetByTaskId(int id);
    OperationState<WarehouseDocumentInModel> GetById(int id);
}
