/*
 * Builds the web API's MHAction from the app's stored actions and trade actions, and from bare
 * values for route-day and main-day actions. Vehicle lists go through the injected vehicle mapper
 * and marketing items through this class's own list overload. A stored action's GUID must parse,
 * while a trade action with an unreadable GUID gets a newly generated one. GPS coordinates and
 * accuracy arrive as strings and become decimals, with 0 for text that does not read as a number.
 */
using System.Globalization;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// The app's actions as the web API takes them (AddNewAction): the work day is the main day,
    /// the plan's (calendar) day is the route day, a visit's opening and closing are its own.
    /// </summary>
    public class ActionMapper : IActionMapper
    {
        /// <summary>
        /// Turns the action's selected vehicles into the server's vehicle list; used only by the
        /// stored-action overload.
        /// </summary>
        private readonly IVehicleMapper vehicleMapper;

        public ActionMapper(IVehicleMapper vehicleMapper)
        {
            this.vehicleMapper = vehicleMapper;
        }

        /// <summary>
        /// Any ActionType beyond the five named arms, ContractorClose included, falls to
        /// CloseVisit. ContractorId and TaskId of 0 or less go out as null, so 17 stays 17 but 0
        /// becomes null. Guid.Parse throws on a malformed ActionGuid. CreationDate and Date both
        /// take the action's time, and CurrentCalendarDate only its date part. A null Vehicles list
        /// is mapped as an empty one, so the server never gets null.
        /// </summary>
        public MHAction Map(BaseActionModel baseAction) => new MHAction
        {
            Type = baseAction.ActionType switch
            {
                MerchantActionType.OpenDay => MH_ActionType.OpenMainDay,
                MerchantActionType.CloseDay => MH_ActionType.CloseMainDay,
                MerchantActionType.OpenCalendarDay => MH_ActionType.OpenDay,
                MerchantActionType.CloseCalendarDay => MH_ActionType.CloseDay,
                MerchantActionType.ContractorOpen => MH_ActionType.OpenVisit,
                _ => MH_ActionType.CloseVisit
            },
            ActionGUID = Guid.Parse(baseAction.ActionGuid),
            CreationDate = baseAction.ActionDate,
            Date = baseAction.ActionDate,
            CurrentCalendarDate = baseAction.ActionDate.Date,
            MerchantId = baseAction.UserId,
            ContractorId = baseAction.ContractorId > 0 ? baseAction.ContractorId : null,
            CalendarId = baseAction.CalendarId,
            TaskId = baseAction.TaskId > 0 ? baseAction.TaskId : null,
            VehicleOdometer = baseAction.VehicleOdometer,
            Vehicles = vehicleMapper.Map(baseAction.Vehicles ?? new List<SelectedVehicle>())
        };

        /// <summary>What was done at a contractor: where and when it was done and confirmed.</summary>
        public MHAction Map(TradeAction marketing) => new MHAction
        {
            Type = MH_ActionType.MarketingCampaign,
            ActionGUID = Guid.TryParse(marketing.Guid, out var guid) ? guid : Guid.NewGuid(),
            ContractorId = marketing.ContractorId,
            CreationDate = marketing.Date, Date = marketing.DateConfirm, CurrentCalendarDate = marketing.Date.Date,
            GPSLatitude = Number(marketing.Latitude), GPSLongitude = Number(marketing.Longitude), GPSAccuracy = Number(marketing.GPSAccuracy), GPSUpdateDate = marketing.GPSUpdateDate,
            DescriptionId = marketing.DescriptionId, Description = marketing.Description, TaskId = marketing.TaskId, MarketingItems = Map(marketing.Items ?? new List<TradeActionItem>())
        };

        public MHMarketingItem Map(TradeActionItem marketing) => new MHMarketingItem();

        /// <summary>
        /// Maps each item in order; the result has as many items as the input, and a null list
        /// throws.
        /// </summary>
        public List<MHMarketingItem> Map(List<TradeActionItem> items) => items.Select(Map).ToList();

        /// <summary>
        /// Route-day action made from bare values: CreationDate and Date are stamped with the
        /// device's clock at mapping time, and CurrentCalendarDate is the date part of the given
        /// route date. Guid.Parse throws on a malformed GUID.
        /// </summary>
        public MHAction Map(int userId, int routeGlobalId, DateTime nextCurrentRouteDate, string actionGuid, MH_ActionType actionType) => new MHAction
        {
            Type = actionType, ActionGUID = Guid.Parse(actionGuid), MerchantId = userId, CalendarId = routeGlobalId,
            CreationDate = DateTime.Now, Date = DateTime.Now, CurrentCalendarDate = nextCurrentRouteDate.Date
        };

        /// <summary>
        /// Main-day action carrying the odometer reading: both timestamps are the mapping time and
        /// CurrentCalendarDate is today's date. A null odometer value passes through as null.
        /// </summary>
        public MHAction Map(int userId, string actionGuid, MH_ActionType type, int? odometerValue) => new MHAction
        {
            Type = type, ActionGUID = Guid.Parse(actionGuid), MerchantId = userId, VehicleOdometer = odometerValue,
            CreationDate = DateTime.Now, Date = DateTime.Now, CurrentCalendarDate = DateTime.Today
        };

        /// <summary>
        /// Parses with the invariant culture so a dot is the decimal separator whatever the
        /// device's language; a null or unreadable string gives 0.
        /// </summary>
        private static decimal Number(string value) => decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var number) ? number : 0m;
    }
}
