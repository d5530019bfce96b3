/*
 * Declares storage for contractor trade limits at three levels: a TradeLimit, its TradeLimitGroup
 * entries, and TradeLimitPosition rows under a tradeLimitId. Two RemoveAndInsertAll overloads,
 * told apart only by list element type, replace stored limits or groups in bulk.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITradeLimitsDataAdapter : IBaseDataAdapter<TradeLimit>
{
    OperationState<TradeLimit> GetByContractor(int contractorId);
    OperationState<List<TradeLimitGroup>> GetGroupLimitsByContractor(int contractorId);
    OperationState<List<TradeLimitPosition>> GetTradePositionsByTradeLimitId(int tradeLimitId);
    OperationState RemoveAndInsertAll(List<TradeLimit> model);
    OperationState RemoveAndInsertAll(List<TradeLimitGroup> models);
    OperationState Update(TradeLimit model);
    /// <summary>
    /// Updates a contractor's group limits as a list, apart from the single-record Update above.
    /// </summary>
    OperationState UpdateGroupTradeLimitByContractor(List<TradeLimitGroup> models);
}
