using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The visit and day actions each return one BaseActionModel. The odometer is nullable
    /// throughout, and routeItemId defaults to 0.
    /// </summary>
    public interface IOpenCloseActionService
    {
        /// <summary>
        /// Creates 'OpenVisitByWork' action models when parameters is true.
        /// </summary>
        /// <param name="visitId">Id of the visit in database.</param>
        /// <param name="outOfRoute">Out of route flag.</param>
        /// <param name="contractor">Customer to open visit.</param>
        /// <param name="odometer">Current state of odometer.</param>
        /// <param name="routeItemId">Optional param to bind action to the route.</param>
        /// <returns>'OpenVisitByWork' action model.</returns>
        BaseActionModel GetOpenVisitAction(
            int visitId,
            bool outOfRoute,
            Contractor contractor,
            int? odometer,
            int routeItemId = 0);

        /// <summary>
        /// Creates close visit action models when parameters is true.
        /// </summary>
        /// <param name="visitId">Id of the visit in database.</param>
        /// <param name="outOfRoute">Out of route flag.</param>
        /// <param name="contractor">Customer to close visit.</param>
        /// <param name="odometer">Current state of odometer.</param>
        /// <param name="routeItemId">Optional param to bind action to the route.</param>
        /// <returns>Close visit action model.</returns>
        BaseActionModel GetCloseVisitAction(
            int visitId,
            bool outOfRoute,
            Contractor contractor,
            int? odometer,
            int routeItemId = 0);

        /// <summary>
        /// Creates 'OpenDay' action models and daily sales rights actions when parameters is true.
        /// </summary>
        /// <param name="odometer">Current state of odometer.</param>
        /// <param name="vehicles">Selected vehicles.</param>
        /// <returns>'OpenDay' action model and daily sales rights actions.</returns>
        BaseActionModel GetOpenDayAction(int? odometer, List<SelectedVehicle>? vehicles);

        /// <summary>
        /// Creates 'CloseDay' action model when parameters is true.
        /// </summary>
        /// <param name="odometer">Current state of odometer.</param>
        /// <returns>'CloseDay' action model.</returns>
        BaseActionModel GetCloseDayAction(int? odometer);

        /// <summary>
        /// Creates 'OpenDayCalendar' action models when parameters is true.
        /// </summary>
        /// <returns>'OpenDayCalendar' action model.</returns>
        BaseActionModel GetOpenCalendarDayAction();

        /// <summary>
        /// Creates 'CloseDayCalendar' action models and daily sales rights actions when parameters is true.
        /// </summary>
        /// <returns>'CloseDayCalendar' action model and daily sales rights actions.</returns>
        BaseActionModel GetCloseCalendarDayAction();

        /// <summary>
        /// The tuple pairs acceptance with a nullable value, so an accepted prompt can still return
        /// no reading.
        /// </summary>
        Task<(bool isAccepted, int? value)> AskForOdometer();
        /// <summary>
        /// The result is wrapped in OperationState, not returned bare, so check the state before
        /// using the preparation result.
        /// </summary>
        Task<OperationState<OpenDayPreparationResult>> PrepareOpenDayAsync();
    }
}
