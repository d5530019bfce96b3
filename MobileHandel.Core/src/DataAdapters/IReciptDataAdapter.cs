/*
 * Extends the base receipt adapter with lookups by id, action GUID and HM GUID, selection of
 * receipts to send, bulk and single writes, archive paging and sums, and a fiscalized-receipt
 * check per contractor. As in the order contract, each member returns an OperationState, and the
 * filtered listings pair free search text with a DocumentFilterModel.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IReciptDataAdapter : IBaseDataAdapter<Recipt>
    {
        OperationState<List<Recipt>> GetByActionGuid(string actionGuid);
        OperationState<Recipt> GetReciptById(int id);
        OperationState<List<Recipt>> GetNotSendedRecipts();


        OperationState RemoveAndInsertAll(List<Recipt> models);

        OperationState Remove(List<Recipt> models);
        /// <summary>
        /// isFullSynch is passed alongside the list, as in the order adapter's bulk write.
        /// </summary>
        OperationState InsertOrReplaceAll(List<Recipt> models, bool isFullSynch);

        OperationState<List<Recipt>> GetAllReciptsToSend();
        OperationState<List<Recipt>> GetReciptsToSendByContractor(int contractorId);
        OperationState<bool> IsAnyFiscalizedRecipt(int contractorId);

        OperationState RemoveRecipt(int id);
        /// <summary>
        /// Positions can be removed by receipt id on their own, apart from RemoveRecipt.
        /// </summary>
        OperationState RemoveReciptPositionsByReciptId(int id);
        OperationState<string> GetReciptComment(int idRecipt);
        /// <summary>
        /// Returns ReceiptDocumentModel presentation rows rather than Recipt models; indexFrom and
        /// count page the result.
        /// </summary>
        OperationState<List<ReceiptDocumentModel>> GetReciptsAndFastSale(int indexFrom, int count, string searchText, DocumentFilterModel DocumentFilterd);

        OperationState<DocumentsArchiveSummary> GetAllReciptsSums(string searchText, DocumentFilterModel DocumentFilterd);


        /// <summary>
        /// This paged listing filters by recipient id and a start and end date instead of a
        /// DocumentFilterModel.
        /// </summary>
        OperationState<List<ReceiptDocumentModel>> GetAllRecipts(int indexFrom, int count, int recipientId, DateTime dateStart, DateTime dateEnd);
        /// <summary>
        /// Defaults: inTransaction false, saveDimen true, recursive false.
        /// </summary>
        OperationState InsertOrReplaceRecipt(Recipt recipt, bool inTransaction = false, bool saveDimen = true, bool recursive = false);

        OperationState<Recipt> GetByHMGuid(Guid firstDocumentGuid);

        /// <summary>
        /// Returns an int-to-string dictionary for a single order HM GUID.
        /// </summary>
        OperationState<Dictionary<int, string>> GetReceiptForOrderInBuffer(Guid orderHMGuid);
    }
}
