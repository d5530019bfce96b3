/*
 * Storage contract for FastSaleDocument records. It adds a parameterless list read, removal by id,
 * and an Update that returns the document inside its OperationState.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IFastSaleDocumentDataAdapter : IBaseDataAdapter<FastSaleDocument>
    {
        OperationState<List<FastSaleDocument>> GetAllDocumentsToSend();
        OperationState RemoveDocument(int id);
        OperationState<FastSaleDocument> Update(FastSaleDocument fastSaleDocument);

    }
}
