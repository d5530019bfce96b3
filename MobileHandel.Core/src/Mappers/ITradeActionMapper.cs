/*
 * Declares one-way conversion from MHAction into TradeAction, for one action or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITradeActionMapper
{
    TradeAction Map(MHAction actions);

    List<TradeAction> Map(List<MHAction> actions);
}
