/*
 * Declares one-way conversion from MHMarketingItem into TradeActionItem, for a single item or for
 * a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITradeActionItemMapper
{
    TradeActionItem Map(MHMarketingItem marketingItem);

    List<TradeActionItem> Map(List<MHMarketingItem> marketingItem);
}
