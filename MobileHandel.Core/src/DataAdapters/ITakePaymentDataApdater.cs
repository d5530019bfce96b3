/*
 * Declares the storage contract for TakePayment records on top of IBaseDataAdapter<TakePayment>.
 * It covers lookups by id or by guid string, paged and filtered listing with matching count and
 * sum queries, removal, insert-or-replace for one record or many, and queries for records still to
 * send. Every member returns an OperationState wrapper, so callers read success and any result
 * from it.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITakePaymentDataApdater : IBaseDataAdapter<TakePayment>
{
    OperationState<List<TakePayment>> GetAllTakePaymentsToSend();
    OperationState<List<TakePayment>> GetTakePaymentsToSendByContractor(int contractorId);
    /// <summary>
    /// indexFrom and count pick the page window, while searchText and documentFilter narrow it;
    /// GetAllTakePaymentsCount takes the same search and filter so the caller can size the whole
    /// list.
    /// </summary>
    OperationState<List<TakePayment>> GetAllTakePayments(int indexFrom, int count, string searchText, DocumentFilterModel documentFilter);
    OperationState<int> GetAllTakePaymentsCount(string searchText, DocumentFilterModel documentFilter);
    OperationState RemoveTakePayment(int id);
    OperationState<TakePayment> GetTakePayment(int id);
    OperationState<TakePayment> GetTakePaymentByGuid(string guid);
    OperationState InsertOrRelpaceTakePayment(TakePayment takePayment);
    /// <summary>
    /// Takes the same kind of search word and DocumentFilterModel as the listing, so the sums can
    /// follow the list on screen.
    /// </summary>
    OperationState<DocumentsArchiveSummary> GetTakePaymentsSums(string lastSearchedWord, DocumentFilterModel documentFilter);
    OperationState InsertOrReplaceAll(List<TakePayment> models);
    OperationState<List<TakePayment>> GetNotSentPayments();
}
