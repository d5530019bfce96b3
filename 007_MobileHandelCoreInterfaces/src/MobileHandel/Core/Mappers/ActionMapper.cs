using System.Globalization;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>The back office's actions: made of what was done at a contractor, or of bare values (a day opened or closed).</summary>
    public class ActionMapper : IActionMapper
    {
        public MHAction Map(BaseActionModel baseAction) => new MHAction
        {
            Type = baseAction is Order ? MH_ActionType.SubmitAnOrder : MH_ActionType.MarketingCampaign,
            ActionGUID = Guid.TryParse(baseAction.Guid, out var guid) ? guid : Guid.NewGuid(),
            ContractorId = baseAction.ContractorId,
            CreationDate = baseAction.Date, Date = baseAction.DateConfirm, CurrentCalendarDate = baseAction.Date.Date,
            GPSLatitude = Number(baseAction.Latitude), GPSLongitude = Number(baseAction.Longitude), GPSAccuracy = Number(baseAction.GPSAccuracy), GPSUpdateDate = baseAction.GPSUpdateDate
        };

        public MHAction Map(TradeAction marketing)
        {
            var action = Map((BaseActionModel)marketing);
            (action.DescriptionId, action.Description, action.TaskId, action.MarketingItems) = (marketing.DescriptionId, marketing.Description, marketing.TaskId, Map(marketing.Items ?? new List<TradeActionItem>()));
            return action;
        }

        public MHMarketingItem Map(TradeActionItem marketing) => new MHMarketingItem();

        public List<MHMarketingItem> Map(List<TradeActionItem> items) => items.Select(Map).ToList();

        public MHAction Map(int userId, int routeGlobalId, DateTime nextCurrentRouteDate, string actionGuid, MH_ActionType actionType)
            => new MHAction { Type = actionType, MerchantId = userId, CalendarId = routeGlobalId, CurrentCalendarDate = nextCurrentRouteDate, ActionGUID = Guid.Parse(actionGuid), CreationDate = DateTime.Now, Date = DateTime.Now };

        public MHAction Map(int userId, string actionGuid, MH_ActionType type, int? odometerValue)
            => new MHAction { Type = type, MerchantId = userId, ActionGUID = Guid.Parse(actionGuid), VehicleOdometer = odometerValue, CurrentCalendarDate = DateTime.Today, CreationDate = DateTime.Now, Date = DateTime.Now };

        private static decimal Number(string value) => decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var number) ? number : 0m;
    }
}
