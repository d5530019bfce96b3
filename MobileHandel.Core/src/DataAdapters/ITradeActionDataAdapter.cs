/*
 * Declares storage access for TradeAction records and their TradeActionItem rows. Listing comes in
 * two shapes: raw TradeAction lists for sending and syncing, and MerchandisingActionModel pages
 * for display. Each page query has a count overload taking the same filter arguments. Removal
 * works per record or in bulk by user and date, and a picture can be stored per action as a byte
 * array.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITradeActionDataAdapter : IBaseDataAdapter<TradeAction>
{
    public OperationState<List<TradeAction>> GetAllTradeActionsToSend();
    public OperationState<List<TradeAction>> GetTradeActionsToSendByContractor(int contractorId);
    public OperationState<List<TradeAction>> GetNotSendedMerchandisings();
    public OperationState<List<TradeAction>> GetAllBeforeSync();
    /// <summary>
    /// Each listing overload, with or without lastSearchedWord, has a GetTradeActionCount overload
    /// with the same arguments; use the matching pair so the page window and the total agree.
    /// </summary>
    public OperationState <List<MerchandisingActionModel>> GetTradeActionList(int startIndex, int count, DocumentFilterModel documentFilter);
    public OperationState<List<MerchandisingActionModel>> GetTradeActionList(int startIndex, int count, string lastSearchedWord, DocumentFilterModel documentFilter);
    public OperationState<int> GetTradeActionCount(DocumentFilterModel documentFilter);
    public OperationState<int> GetTradeActionCount(string lastSearchedWord, DocumentFilterModel documentFilter);
    public OperationState RemoveTradeAction(int id);
    /// <summary>
    /// fromIndex and visibleThreshold bound the window of one contractor's actions, and
    /// GetCountByContractor gives the total to pair with it.
    /// </summary>
    public OperationState<List<TradeAction>> GetTradeActionForContractor(int contractorId, int fromIndex, int visibleThreshold);
    public OperationState<int> GetCountByContractor(int v);

    /// <summary>
    /// Bulk removal is keyed by a user id and a cut-off DateTime rather than by record id.
    /// </summary>
    public OperationState RemoveArchiveTradeActions(int userId, DateTime fromDate);
    public OperationState <List<TradeActionItem>> GetByTradeActionId(int id);
    public OperationState<TradeAction> GetById(int id);
    OperationState UpdatePictureForAction(int id, byte[] value);
}
