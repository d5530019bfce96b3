/*
 * Declares one-way conversion of three related types into their counterparts: MHTradeLimit,
 * MHTradeLimitPosition and MHTradeLimitGroup. Each is offered for a single item and for a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITradeLimitMapper
{
    List<TradeLimit> Map(List<MHTradeLimit> models);

    TradeLimit Map(MHTradeLimit model);

    List<TradeLimitPosition> Map(List<MHTradeLimitPosition> models);

    TradeLimitPosition Map(MHTradeLimitPosition model);

    List<TradeLimitGroup> Map(List<MHTradeLimitGroup> models);

    TradeLimitGroup Map(MHTradeLimitGroup model);
}
