using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The actions of the work day, the plan's day and the visits, made for the logged-in user
    /// and the current plan; what the user gives to open the day: the odometer and the vehicles,
    /// as the settings ask for them.
    /// </summary>
    public class OpenCloseActionService : IOpenCloseActionService
    {
        private readonly IPreferencesService preferencesService;
        private readonly IDialogService dialogService;
        private readonly IResourceService resourceService;
        private readonly ICalendarDataAdapter calendarDataAdapter;
        private readonly IVehicleSelectionService vehicleSelectionService;
        private readonly ISelectedVehicleDataAdapter selectedVehicleDataAdapter;
        private readonly IVisitDataAdapter visitDataAdapter;

        public OpenCloseActionService(IPreferencesService preferencesService, IDialogService dialogService, IResourceService resourceService,
            ICalendarDataAdapter calendarDataAdapter, IVehicleSelectionService vehicleSelectionService, ISelectedVehicleDataAdapter selectedVehicleDataAdapter,
            IVisitDataAdapter visitDataAdapter)
        {
            this.visitDataAdapter = visitDataAdapter;
            this.preferencesService = preferencesService;
            this.dialogService = dialogService;
            this.resourceService = resourceService;
            this.calendarDataAdapter = calendarDataAdapter;
            this.vehicleSelectionService = vehicleSelectionService;
            this.selectedVehicleDataAdapter = selectedVehicleDataAdapter;
        }

        public BaseActionModel GetOpenVisitAction(int visitId, bool outOfRoute, Contractor contractor, int? odometer, int routeItemId = 0)
            => New(MerchantActionType.ContractorOpen, odometer, visitId, contractor, routeItemId);

        public BaseActionModel GetCloseVisitAction(int visitId, bool outOfRoute, Contractor contractor, int? odometer, int routeItemId = 0)
            => New(MerchantActionType.ContractorClose, odometer, visitId, contractor, routeItemId);

        public BaseActionModel GetOpenDayAction(int? odometer, List<SelectedVehicle>? vehicles)
        {
            var action = New(MerchantActionType.OpenDay, odometer);
            action.Vehicles = vehicles ?? new List<SelectedVehicle>();
            return action;
        }

        public BaseActionModel GetCloseDayAction(int? odometer) => New(MerchantActionType.CloseDay, odometer);

        public BaseActionModel GetOpenCalendarDayAction() => New(MerchantActionType.OpenCalendarDay);

        public BaseActionModel GetCloseCalendarDayAction() => New(MerchantActionType.CloseCalendarDay);

        /// <summary>The reading typed; not accepted when the prompt was cancelled or what was typed is not a whole number.</summary>
        public async Task<(bool isAccepted, int? value)> AskForOdometer()
        {
            var result = await dialogService.InputDialogAsync(resourceService.GetString("setVehicleOdometerValue"));
            if (!result.Ok)
                return (false, null);
            if (string.IsNullOrWhiteSpace(result.Text))
            {
                await dialogService.MessageDialogAsync(resourceService.GetString("vehicleOdometerValueNotSet"), "OK");
                return (false, null);
            }
            if (!int.TryParse(result.Text, out var odometer))
            {
                await dialogService.MessageDialogAsync(resourceService.GetString("enteredValueIsWrong"), "OK");
                return (false, null);
            }
            return (true, odometer);
        }

        /// <summary>The odometer and the vehicles, as the settings ask for them; no model when the user gave up on either.</summary>
        public async Task<OperationState<OpenDayPreparationResult>> PrepareOpenDayAsync()
        {
            var result = new OpenDayPreparationResult();
            if (preferencesService.AskForOdometerOnDay)
            {
                var (accepted, value) = await AskForOdometer();
                if (!accepted)
                    return new OperationState<OpenDayPreparationResult>();
                result.VehicleOdometer = value;
            }
            if (preferencesService.OpenDayVehicleMechanism)
            {
                var selection = await vehicleSelectionService.SelectVehiclesAsync();
                if (!selection.IsCorrect)
                    return new OperationState<OpenDayPreparationResult>();
                result.SelectedVehicles = selectedVehicleDataAdapter.GetCurrent(preferencesService.LoggedUserId).Model;
            }
            return new OperationState<OpenDayPreparationResult> { Model = result };
        }

        /// <summary>A visit's action is for the visit's contractor when none is given (a visit opened at the contractor selector holds only his id).</summary>
        private BaseActionModel New(MerchantActionType type, int? odometer = null, int visitId = 0, Contractor contractor = null, int taskId = 0) => new BaseActionModel
        {
            ActionType = type, UserId = preferencesService.LoggedUserId, VehicleOdometer = odometer, VisitId = visitId, TaskId = taskId,
            ContractorId = contractor?.Id ?? (visitId > 0 ? visitDataAdapter.Find(visitId).Model?.ContractorId : null) ?? 0,
            CalendarId = calendarDataAdapter.GetCurrentCalendar(preferencesService.LoggedUserId).Model?.Id ?? 0
        };
    }
}
