/*
 * Declares mappings that build the web API's MHAction and MHMarketingItem objects from local
 * action models, including a list overload for items.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IActionMapper
{
    MH.ViewModels.MHAction Map(BaseActionModel baseAction);

    MH.ViewModels.MHAction Map(TradeAction marketing);

    MH.ViewModels.MHMarketingItem Map(TradeActionItem marketing);

    List<MH.ViewModels.MHMarketingItem> Map(List<TradeActionItem> items);

    /// <summary>
    /// These two overloads build an MHAction from bare values instead of a model; the first carries
    /// route data and a date, the second an odometer value that may be null.
    /// </summary>
    MH.ViewModels.MHAction Map(int userId, int routeGlobalId, DateTime nextCurrentRouteDate, string actionGuid,
        MH.Enums.MH_ActionType actionType);
    
    MH.ViewModels.MHAction Map(int userId, string actionGuid, MH.Enums.MH_ActionType type, int? odometerValue);
}
