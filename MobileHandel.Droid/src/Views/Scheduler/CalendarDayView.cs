/*
 * Shows a day or week calendar of route-plan tasks and lets the user open or close contractor
 * visits from it. The view model raises ReloadScheduler, and ReloadCalendar then builds a new
 * scheduler control and fills it from CurrentCalendar.Tasks. It turns each task into an
 * appointment whose Notes hold the task id and records the pair in a dictionary. In day view, the
 * AppointmentLoaded handler recolours appointments by visit state, and a tap shows an action menu
 * that depends on the task type and the user's permissions. OpenVisit and CloseVisit may first
 * open the working day and calendar day, then save the visit and a matching action, sending it
 * online or queueing it locally.
 */
using Android.App;
using OSTaskModel = MobileHandel.Core.Models.ObjectModels.TaskModel;


namespace MobileHandel.Droid.Views.Scheduler;

#region Using Directives

using Android.OS;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models.ObjectModels;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Java.Util;
using Com.Syncfusion.Schedule;
using System.Linq;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MvvmCross.Commands;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Core.ViewModels;
using Acr.UserDialogs;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

#endregion

/// <summary>
/// Portrait-only activity on the view model's calendar state; it keeps the current scheduler
/// control, its appointments and the appointment-to-task map as fields, and replaces all of them on
/// every reload.
/// </summary>
[Activity(Label = "@string/ScheduleDayViewLabel", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
public class CalendarDayView : BaseView<CalendarDayViewModel>
{
	/// <summary>
	/// Host for the scheduler control; it is found once in BindViews, and ReloadCalendar removes
	/// and adds the control here on each rebuild, doing nothing while it is null.
	/// </summary>
	private FrameLayout scheduleContainer;
	/// <summary>
	/// Current scheduler control, recreated on every reload; null between removal of the old one
	/// and creation of the new one.
	/// </summary>
	private SfSchedule schedule;
	/// <summary>
	/// Appointment collection built by the Initialize methods and assigned as the control's
	/// ItemsSource.
	/// </summary>
	private ScheduleAppointmentCollection appointments;
	/// <summary>
	/// Appointments that the control has reported as loaded, filled only by
	/// Schedule_AppointmentLoaded and reset by each Initialize method; taps and visit closing look
	/// appointments up here by the task id in Notes.
	/// </summary>
	private List<ScheduleAppointment> loadedAppointents = new List<ScheduleAppointment>();

	/// <summary>
	/// Maps each created appointment object to its task; it stays null until the first Initialize
	/// run, so taps before then are ignored.
	/// </summary>
	private Dictionary<ScheduleAppointment, OSTaskModel> meetings;
	/// <summary>
	/// Appointment from the last accepted tap; OpenVisit and CloseVisit recolour it and return
	/// early when it is null.
	/// </summary>
	private ScheduleAppointment selectedAppointment;

	/// <summary>
	/// Inflates the layout and finds the container before subscribing to ReloadScheduler, because
	/// ReloadCalendar returns early while scheduleContainer is null. Nothing here draws the
	/// calendar; that waits until the view model raises the event.
	/// </summary>
	protected override void OnCreate(Bundle bundle)
	{
		base.OnCreate(bundle);
		SetContentView(Resource.Layout.view_sfschedule_day);

		BindViews();
		ViewModel.ReloadScheduler += ReloadCalendar;
	}

	/// <summary>
	/// Runs for each appointment the day-view control loads, since only SetupDaySchedule attaches
	/// it. Notes hold the task id as text, and an appointment whose Notes don't parse is skipped
	/// and never added to loadedAppointents, so a later tap on it stops at the lookup in
	/// Schedule_CellTapped.
	/// </summary>
	private void Schedule_AppointmentLoaded(object? sender, AppointmentLoadedEventArgs e)
	{
		if (!int.TryParse(e.Appointment.Notes, out var taskId))
			return;

		// When no task has the parsed id, the colour from Initialize stays in place, but the
		// appointment is still recorded below.
		var task = ViewModel.CurrentCalendar.Tasks.FirstOrDefault(x => x.Id == taskId);
		Visit visit = null;
		if(task != null)
        {
			// Looks up the visit for this task on the displayed day; a null visit makes the colour
			// fall back to the task type.
			visit = ViewModel.VisitDataAdapter.GetVisitForTask(task.Id ,ViewModel.DayToDisplay)?.Model;
			SetAppointemntColorForDay(e.Appointment, task.TaskType, visit);
		}

		// Recording happens after recolouring, so the colour read later in Schedule_CellTapped
		// already reflects the visit state.
		loadedAppointents.Add(e.Appointment);

	}

	#region Private Functions

	private void BindViews()
	{
		// Main
		scheduleContainer = FindViewById<FrameLayout>(Resource.Id.scheduleContainer);
	}

	/// <summary>
	/// Builds the action menu for a tapped appointment in day view; it is attached only for days up
	/// to today. The menu depends on the task type, the OpenVisit preference, an existing open
	/// visit and the permission flags. Any exception, including a missing dictionary key, is logged
	/// and the tap is ignored.
	/// </summary>
	private void Schedule_CellTapped(object? sender, CellTappedEventArgs e)
	{
		try
		{
			if (e.ScheduleAppointment == null)
				return;

			if (meetings == null)
				return;

			// Matches by the task id in Notes rather than by object, so the colour checked is the
			// one set by the load handler or by CloseVisit.
			var appointment = loadedAppointents.FirstOrDefault(x => x.Notes.Equals(e.ScheduleAppointment.Notes));
			if (appointment == null)
				return;

			// A tap on an appointment shown in the closed-visit colour only shows the day-closed
			// message and builds no menu. CloseVisit sets this colour after a successful close.
			if (appointment.Color == Color.ParseColor(StaticConfiguration.ClosedVisitColor))
			{
				ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("dialog_day_closed"));
				return;
			}

			// The indexer throws when the tapped object was never added to meetings; that
			// exception goes to the catch block and is logged.
			ViewModel.SelectedTask = meetings[e.ScheduleAppointment];
			if (ViewModel.SelectedTask == null)
				return;

			// Saved for OpenVisit and CloseVisit, which run later from menu clicks and recolour
			// this appointment.
			selectedAppointment = e.ScheduleAppointment;
			// Each menu entry gets an Id, a resource title and a click action. The lambdas read
			// ViewModel.SelectedTask when clicked, not when the menu is built.
			var items = new List<GridItem>();

            // Merchandising-and-sale tasks get their own menu; details open by the task's
            // DocumentId instead of by contractor.
            if (ViewModel.SelectedTask.TaskType == TaskType.MerchandisingAndSale)
            {
                // These tasks need a contractor, because the open-visit lookup below uses
                // Contractor.Id.
                if (ViewModel.SelectedTask.Contractor == null)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noRecipientForUser"));
                    return;
                }

                // The open/close entry appears only with the OpenVisit preference; it closes the
                // visit found now for this contractor, or offers to open a new one when none is
                // open.
                if (ViewModel.PreferencesService.OpenVisit)
                {
                    var openedVisit = ViewModel.VisitDataAdapter.GetOpenedVisit(ViewModel.SelectedTask.Contractor.Id)?.Model;
                    if (openedVisit != null)
                        items.Add(new GridItem() { Id = 0, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_close"), ClickAction = () => CloseVisit(openedVisit) });
                    else
                        items.Add(new GridItem() { Id = 0, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_open"), ClickAction = () => OpenVisit() });
                }
                if (ViewModel.PermissionsService.IsCanAddOutToOrder)
                    items.Add(new GridItem() { Id = 2, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_warehouseOut"), ClickAction = async () => { await ViewModel.WarehouseOutToOrder(ViewModel.SelectedTask); } });
                if (ViewModel.PermissionsService.IsCanHaveMerchandisingAccess)
                    items.Add(new GridItem() { Id = 4, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_marketing"), ClickAction = () => { ViewModel.ActionMarketingClick(ViewModel.SelectedTask); } });
                if (ViewModel.PermissionsService.IsCanCreateInvoice)
                    items.Add(new GridItem() { Id = 5, Title = ViewModel.ResourceService.GetString("Invoices"), ClickAction = async () => { await ViewModel.InvoiceForOrder(ViewModel.SelectedTask); } });
                items.Add(new GridItem() { Id = 7, Title = ViewModel.ResourceService.GetString("dialog_contractor_details"), ClickAction = async () => { await ViewModel.OrderDetailFromCalendar(ViewModel.SelectedTask.DocumentId); } });
            }
            else if (ViewModel.SelectedTask.TaskType is TaskType.ReceptionPZ or TaskType.ReceptionWZ)
            {
                items.Add(new GridItem() { Id = 3, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_warehouseIn"), ClickAction = async () => { await ViewModel.WarehouseIn(ViewModel.SelectedTask); } });
            }
            else
            {
                // Every other task type needs a contractor for the entries below, and the menu is
                // not shown without one.
                if (ViewModel.SelectedTask.Contractor == null)
                {
                    ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noRecipientForUser"));
                    return;
                }

                if (ViewModel.PreferencesService.OpenVisit)
                {
                    var openedVisit = ViewModel.VisitDataAdapter.GetOpenedVisit(ViewModel.SelectedTask.Contractor.Id)?.Model;
                    if (openedVisit != null)
                        items.Add(new GridItem() { Id = 0, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_close"), ClickAction = () => CloseVisit(openedVisit) });
                    else
                        items.Add(new GridItem() { Id = 0, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_open"), ClickAction = () => OpenVisit() });
                }
                
                // The merchant-limits entry appears whenever trade-limit calculation is set to
                // anything other than None.
                if (ViewModel.PreferencesService.TradeLimitsCalculation != MH_TradeLimitsCalculation.None)
                    items.Add(new GridItem() { Id = 1, Title = ViewModel.ResourceService.GetString("dialog_merchant_limits"), ClickAction = () => { ViewModel.ActionMerchantLimitsClick(ViewModel.SelectedTask.Contractor); } });
                if (ViewModel.SelectedTask.TaskType != TaskType.MerchandisingAndSale)
                {
                    if (ViewModel.PermissionsService.IsCanHaveOrderAccess)
                        items.Add(new GridItem() { Id = 2, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_trade"), ClickAction = () => { ViewModel.ActionTradeClick(ViewModel.SelectedTask); } });
                    if (ViewModel.PermissionsService.IsCanHaveReciptAccess)
                        items.Add(new GridItem() { Id = 3, Title = ViewModel.ResourceService.GetString("order_payment_document_type_receipts"), ClickAction = async () => { await ViewModel.CreateRecipt(ViewModel.SelectedTask, ViewModel.SelectedTask.Contractor); } });
                    if (ViewModel.PermissionsService.IsCanHaveMerchandisingAccess)
                        items.Add(new GridItem() { Id = 4, Title = ViewModel.ResourceService.GetString("dialog_schedule_day_marketing"), ClickAction = () => { ViewModel.ActionMarketingClick(ViewModel.SelectedTask); } });
                    if (ViewModel.PermissionsService.IsCanHaveInvoiceAccess)
                        items.Add(new GridItem() { Id = 5, Title = ViewModel.ResourceService.GetString("Invoices"), ClickAction = async () => { await ViewModel.ContractorInvoices(ViewModel.SelectedTask); } });
                    if (ViewModel.PermissionsService.IsCanHavePaymentAccess)
                        items.Add(new GridItem() { Id = 5, Title = ViewModel.ResourceService.GetString("Payments"), ClickAction = async () => { await ViewModel.ContractorPayments(ViewModel.SelectedTask); } });
                    if (ViewModel.PermissionsService.IsCanCreateSaleRaport)
                        items.Add(new GridItem() { Id = 8, Title = ViewModel.ResourceService.GetString("sale_plan_raport"), ClickAction = async () => { await ViewModel.SaleContractorRaport(ViewModel.SelectedTask.ContractorId); } });
                }
                // Contractor details are always offered in this branch, keyed by ContractorId.
                items.Add(new GridItem() { Id = 7, Title = ViewModel.ResourceService.GetString("dialog_contractor_details"), ClickAction = () => { ViewModel.ContractorDetailsClick(ViewModel.SelectedTask.ContractorId); } });
            }

			// Every menu ends with a cancel entry whose null action just closes the dialog.
			items.Add(new GridItem() { Id = 9, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null });
			ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
		}
		catch (Exception ex)
		{
			ViewModel.ExceptionLogDataAdapter.InsertOrReplaceException(new ExceptionLog(ViewModel.PreferencesService.LoggedUserId, ex.Message, ex.StackTrace), "Schedule_CellTapped");
		}
	}

    /// <summary>
    /// Opens a visit for the selected task, as a chain of optional steps: open the working day,
    /// open the calendar day, collect an odometer reading, then save the visit and its open action.
    /// Any cancelled dialog or failed step returns with nothing more done. Being async void and
    /// started from a menu click, it handles errors only in its own catch block, which logs them.
    /// </summary>
    private async void OpenVisit()
    {
		try
		{
			if (ViewModel == null || ViewModel.SelectedTask == null || selectedAppointment == null)
				return;
			// Stays true when the day-opening step is skipped; the calendar-day step checks the
			// connection again itself.
			var isOnline = true;
			int? vehicleOdometer = null;

            // Sprawdzenie czy dzień jest otwarty, jeżeli nie zapytanie o otwarcie
            if (ViewModel.PreferencesService.OpenDay && ViewModel.PreferencesService.IsDayOpened != true)
            {
                if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("dayIsNotOpen")))
                    return;

                isOnline = await ViewModel.CheckIsOnline();
                // The prepare step may supply the day's odometer and vehicles; an incorrect result
                // shows its message, if there is one, and stops.
                var prepareResult = await ViewModel.OpenCloseActionService.PrepareOpenDayAsync();
                if (!prepareResult.IsCorrect)
                {
                    if (!string.IsNullOrWhiteSpace(prepareResult.Message))
                        await ViewModel.DialogService.MessageDialogAsync(prepareResult.Message, "OK");
                    return;
                }

                // A correct result with no model stops here without a message.
                if (prepareResult.Model == null)
                    return;

                // Kept so the visit step below can reuse this reading instead of asking again.
                vehicleOdometer = prepareResult.Model.VehicleOdometer;
                var selectedVehicles = prepareResult.Model.SelectedVehicles;
                var openDayAction = ViewModel.OpenCloseActionService.GetOpenDayAction(vehicleOdometer, selectedVehicles);
                if (isOnline)
                {
                    ResponseResult<MHAction>? response = null;
                    // The loading dialog is disposed when the using block ends, so it closes once
                    // the repository call on the worker thread has finished.
                    using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                    {
                        await Task.Run(() =>
                        {
                            // The repository call runs inside Task.Run so the UI thread stays free
                            // while the loading dialog shows.
                            response = ViewModel.MobileHandelRepository.AddNewAction(ViewModel.ActionMapper.Map(openDayAction));
                        });
                    }

                    // A null response means the call produced nothing; the day is then not marked
                    // open.
                    if (response == null)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("unexpectedError"), "OK");
                        return;
                    }
                    if (!response.IsSucceed)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(response.Message, "OK");
                        return;
                    }
                }
                else
                {
                    // Offline, the open-day action is stored locally instead of being sent.
                    ViewModel.BaseActionModelDataAdapter.InsertOrReplaceAction(openDayAction);
                }

                // Set only after a successful send or a local store, so a failed send asks again
                // next time.
                ViewModel.PreferencesService.IsDayOpened = true;
            }

            // Sprawdzenie czy dzień kalendarza jest otwarty, jeżeli nie zapytanie o otwarcie
            if (ViewModel.PreferencesService.OpenDay)
            {
                // A null CalendarDayOpened means no calendar day is open yet; any stored date
                // counts as open here.
                if (!ViewModel.PreferencesService.CalendarDayOpened.HasValue)
                {
                    if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("calendarDayIsNotOpen")))
                        return;

                    isOnline = await ViewModel.CheckIsOnline();
                    if (isOnline)
                    {
                        ResponseResult<MHAction>? response = null;
                        using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("opening")))
                        {
                            await Task.Run(() =>
                            {
                                // The online action is mapped with the logged user, the calendar
                                // id, the current time and a new GUID.
                                var openCalendarDayAction = ViewModel.ActionMapper.Map(ViewModel.PreferencesService.LastLoggedUserId, ViewModel.CurrentCalendar.Id, DateTime.Now, Guid.NewGuid().ToString(), MH_ActionType.OpenCalendarDay);
                                response = ViewModel.MobileHandelRepository.AddNewAction(openCalendarDayAction);
                            });
                        }

                        if (response == null)
                        {
                            ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("canNotOpenDay"));
                            return;
                        }
                        if (!response.IsSucceed)
                        {
                            // On failure the server error's message is shown, which may be null
                            // when the response carries no error.
                            ViewModel.DialogService.MessageDialog(response.Error?.Message);
                            return;
                        }
                    }
                    else
                    {
                        var openCalendarDayAction = ViewModel.OpenCloseActionService.GetOpenCalendarDayAction();
                        ViewModel.BaseActionModelDataAdapter.InsertOrReplaceAction(openCalendarDayAction);
                    }

                    // Records the displayed day as the open calendar day and moves the calendar's
                    // current date to match.
                    ViewModel.PreferencesService.CalendarDayOpened = ViewModel.DayToDisplay;
                    ViewModel.CurrentCalendar.CurrentDate = ViewModel.DayToDisplay;
                }
            }

            // Pobranie wartości odometru dla wizyty jeżeli jest ustawienie AskForOdometerOnVisit
            int? vehicleOdometerForVisit = null;
            // When the day step above already read an odometer value, that reading is reused and
            // the user is not asked twice.
            if (ViewModel.PreferencesService.OpenVisit && ViewModel.PreferencesService.AskForOdometerOnVisit)
            {
                if (!vehicleOdometer.HasValue)
                {
				    var result = await ViewModel.DialogService.InputDialogAsync(ViewModel.ResourceService.GetString("setVehicleOdometerValue"));
				    if (!result.Ok)
					    return;

				    if (string.IsNullOrWhiteSpace(result.Text))
				    {
					    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("vehicleOdometerValueNotSet"), "OK");
					    return;
				    }
				    // A reading that does not parse as an int stops the whole opening, for example
				    // "12a" or "1.5".
				    if (!int.TryParse(result.Text, out int odometer))
				    {
					    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("enteredValueIsWrong"), "OK");
					    return;
				    }
				    else
				    {
					    vehicleOdometerForVisit = odometer;
				    }
                }
                else
                {
                    vehicleOdometerForVisit = vehicleOdometer;
                }
			}

            // Refreshes the open/close controls before the visit is written.
            await ViewModel.RefreshOpenCloseVisible();
            ViewModel.CloseDayButtonEnabling();

            // Reuses a visit already open for this contractor: it is linked to this task and keeps
            // its task date when it has one.
            var visit = ViewModel.VisitDataAdapter.GetOpenedVisit(ViewModel.SelectedTask.ContractorId)?.Model;
            if (visit != null)
            {
                visit.TaskId = ViewModel.SelectedTask.Id;
                if (!visit.TaskDate.HasValue)
                    visit.TaskDate = ViewModel.DayToDisplay;
            }
            else
            {
                // Otherwise a new opened visit is created that starts now on the displayed day;
                // its subject falls back to the warehouse name when there is no contractor.
                visit = new Visit()
                {
                    ContractorId = ViewModel.SelectedTask.ContractorId,
                    Contractor = ViewModel.SelectedTask.Contractor,
                    UserId = ViewModel.PreferencesService.LoggedUserId,
                    StartTime = DateTime.Now,
                    TaskDate = ViewModel.DayToDisplay,
                    Subject = ViewModel.SelectedTask.Contractor?.Name ?? ViewModel.SelectedTask.WarehouseName,
                    VisitStatus = VisitStatus.Opened,
                    TaskId = ViewModel.SelectedTask.Id
                };
            }

            // The visit is stored first so that it has an Id for the action lookup and creation
            // below.
            var visitResult = ViewModel.VisitDataAdapter.InsertOrReplaceVisit(visit);
            if (!visitResult.IsCorrect)
            {
                ViewModel.DialogService.MessageDialog(visitResult.Message);
                return;
            }
            // With odometer prompting on but no reading collected, the stored visit gets no open
            // action.
            if (ViewModel.PreferencesService.AskForOdometerOnVisit && !vehicleOdometerForVisit.HasValue && visit.Id > 0)
                return;
            // An existing contractor-open action for this visit ends the method, so a second click
            // writes no duplicate action.
            var actionModel = ViewModel.BaseActionModelDataAdapter.GetActionByVisitIdAndType(visit.Id, MerchantActionType.ContractorOpen)?.Model;
            if (actionModel != null)
                return;
            actionModel = ViewModel.OpenCloseActionService.GetOpenVisitAction(visit.Id, false, ViewModel.SelectedTask.Contractor, vehicleOdometerForVisit, ViewModel.SelectedTask.Id);
            var openActionResult = ViewModel.BaseActionModelDataAdapter.InsertOrReplaceAction(actionModel);
            if (!openActionResult.IsCorrect)
            {
                // When the action cannot be stored, the visit just saved is removed so that no
                // visit is left without its open action.
                ViewModel.VisitDataAdapter.RemoveVisit(visit.Id);
                ViewModel.DialogService.MessageDialog(openActionResult.Message);
                return;
            }
            // The main background workers start once the visit and action are both stored.
            ViewModel.BackgroundWorkManager.StartMainWorkers();

            // Paints the tapped appointment in the active-visit colour, the same colour the load
            // handler gives opened visits.
            selectedAppointment.Color = Color.ParseColor(StaticConfiguration.ActiveVisitColor);
		}
		catch (Exception ex)
		{
			ViewModel.LogService.AddException(ex, "CalendarDayView_OpenVisit");
		}
    }

    /// <summary>
    /// Closes the given visit with the same optional day-opening and odometer steps as OpenVisit,
    /// then marks the visit closed and stores a contractor-close action. If storing that action
    /// fails, the visit is put back to Opened and saved again.
    /// </summary>
    private async void CloseVisit(Visit visit)
    {
        try
        {
            if (ViewModel == null || ViewModel.SelectedTask == null || selectedAppointment == null)
                return;

            var isOnline = true;
            int? vehicleOdometer = null;

            // Sprawdzenie czy dzień jest otwarty, jeżeli nie zapytanie o otwarcie, sprawdzenie połączenia i pobranie wartości odometru
            if (ViewModel.PreferencesService.OpenDay && ViewModel.PreferencesService.IsDayOpened != true)
            {
                if (!await ViewModel.DialogService.ConfirmDialogAsync(ViewModel.ResourceService.GetString("dayIsNotOpen")))
                    return;

                // Connectivity comes from a ping run on a worker thread behind a loading dialog.
                ResponseResult<DateTime>? ping = null;
                using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("checkingConnection")))
                {
                    await Task.Run(() =>
                    {
                        ping = ViewModel.MobileUsersRepository.PingMe();
                    });
                }

                // A null result, a timeout, an unsuccessful result or an unauthorized status all
                // count as offline.
                if (ping == null || ping.StatusCode == System.Net.HttpStatusCode.RequestTimeout)
                    isOnline = false;
                else if (!ping.IsSucceed || ping.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    isOnline = false;

                // With AskForOdometerOnDay, the day reading is required before the day is opened;
                // cancelling, leaving it blank or typing a non-integer stops the close.
                if (ViewModel.PreferencesService.AskForOdometerOnDay) 
                {
                    var dayOdometerResult = await ViewModel.DialogService.InputDialogAsync(ViewModel.ResourceService.GetString("setVehicleOdometerValue"));
                    if (!dayOdometerResult.Ok)
                        return;

                    if (string.IsNullOrWhiteSpace(dayOdometerResult.Text))
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("vehicleOdometerValueNotSet"), "OK");
                        return;
                    }
                    if (!int.TryParse(dayOdometerResult.Text, out int dayOdometer))
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("enteredValueIsWrong"), "OK");
                        return;
                    }
                    vehicleOdometer = dayOdometer;
                }

                // As in OpenVisit, offline here queues the open-day action locally and sets
                // IsDayOpened.
                if (isOnline)
                {
                    ResponseResult<MHAction>? response = null;
                    using (ViewModel.UserDialogs.Loading(ViewModel.ResourceService.GetString("sending")))
                    {
                        await Task.Run(() =>
                        {
                            // Online, the open-day action is mapped right here from the user, a
                            // new GUID and the optional odometer reading.
                            var openDayAction = ViewModel.ActionMapper.Map(ViewModel.PreferencesService.LastLoggedUserId, Guid.NewGuid().ToString(), MH_ActionType.OpenDay, vehicleOdometer);
                            response = ViewModel.MobileHandelRepository.AddNewAction(openDayAction);
                        });
                    }

                    if (response == null)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("unexpectedError"), "OK");
                        return;
                    }
                    if (!response.IsSucceed)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(response.Message, "OK");
                        return;
                    }
                }
                else
                {
                    // Offline, the service builds the action with the odometer and default
                    // vehicles.
                    var openDayAction = ViewModel.OpenCloseActionService.GetOpenDayAction(vehicleOdometer, default);
                    ViewModel.BaseActionModelDataAdapter.InsertOrReplaceAction(openDayAction);
                }

                ViewModel.PreferencesService.IsDayOpened = true;
            }

            // Pobranie wartości odometru przy zamknięciu wizyty, jeżeli jest ustawienie AskForOdometerOnVisit
            if (ViewModel.PreferencesService.OpenVisit && vehicleOdometer.HasValue == false && ViewModel.PreferencesService.AskForOdometerOnVisit)
            {
                var result = await ViewModel.DialogService.InputDialogAsync(ViewModel.ResourceService.GetString("setVehicleOdometerValue"));
                if (!result.Ok)
                    return;

                if (string.IsNullOrWhiteSpace(result.Text))
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("vehicleOdometerValueNotSet"), "OK");
                    return;
                }
                if (!int.TryParse(result.Text, out int odometer))
                {
                    await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("enteredValueIsWrong"), "OK");
                    return;
                }
                vehicleOdometer = odometer;
            }

            // The closed status and end time are set on the passed visit before it is saved.
            visit.VisitStatus = VisitStatus.ContractorClosed;
            visit.EndTime = DateTime.Now;
            var visitResult = ViewModel.VisitDataAdapter.InsertOrReplaceVisit(visit);
            if (!visitResult.IsCorrect)
            {
                ViewModel.DialogService.MessageDialog(visitResult.Message);
                return;
            }
            // As in OpenVisit, when prompting is on and no reading exists, the saved change gets
            // no close action.
            if (ViewModel.PreferencesService.AskForOdometerOnVisit && !vehicleOdometer.HasValue && visit.Id > 0)
                return;
            // An existing contractor-close action for this visit ends the method, which prevents
            // duplicates.
            var actionModel = ViewModel.BaseActionModelDataAdapter.GetActionByVisitIdAndType(visit.Id, MerchantActionType.ContractorClose)?.Model;
            if (actionModel != null)
                return;
            // The service gets 0 for the task, and the selected task's id is set on the action
            // straight after.
            actionModel = ViewModel.OpenCloseActionService.GetCloseVisitAction(visit.Id, false, visit.Contractor, vehicleOdometer, 0);
			actionModel.TaskId = ViewModel.SelectedTask.Id;
            var openActionResult = ViewModel.BaseActionModelDataAdapter.InsertOrReplaceAction(actionModel);
            if (!openActionResult.IsCorrect)
            {
                // Rolls the visit back to Opened and saves it, so the stored visit matches the
                // missing close action.
                visit.VisitStatus = VisitStatus.Opened;
				ViewModel.VisitDataAdapter.InsertOrReplaceVisit(visit);
                ViewModel.DialogService.MessageDialog(openActionResult.Message);
                return;
            }
            ViewModel.BackgroundWorkManager.StartMainWorkers();

            // Both the loaded instance, found by task id, and the tapped instance get the closed
            // colour; the loaded one is what Schedule_CellTapped checks to block further actions.
            var selectedAppoint = loadedAppointents.FirstOrDefault(x => x.Notes.Equals(selectedAppointment.Notes));
            if (selectedAppoint != null)
                selectedAppoint.Color = Color.ParseColor(StaticConfiguration.ClosedVisitColor);
            selectedAppointment.Color = Color.ParseColor(StaticConfiguration.ClosedVisitColor);
        }
        catch (Exception ex)
        {
            ViewModel.LogService.AddException(ex, "CalendarDayView_CloseVisit");
        }
    }

    /// <summary>
    /// Rebuilds the calendar: it removes the old control, builds a day or week control on a worker
    /// thread, fills it, and adds it to the container on the UI thread. With no calendar, or on any
    /// exception, it shows a message whose dismissal runs the back command; exceptions are also
    /// logged.
    /// </summary>
    private async Task ReloadCalendar()
	{
		try
		{
			if (scheduleContainer == null)
				return;

			// The old control is removed first so the container never holds two schedulers, and
			// the field is cleared so no later code uses it.
			if (schedule != null)
			{
				scheduleContainer.RemoveView(schedule);
				schedule = null;
			}

			if (ViewModel.CurrentCalendar == null)
			{
				ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("noAcceptedRoutePlan"), () =>
				{
					ViewModel.BackCommand?.Execute();
				});

				return;
			}

			// Exceptions thrown inside this delegate come back through the await and reach the
			// catch block below.
			await Task.Run(() =>
			{
				if (ViewModel.CurrentViewType == CalendarViewType.Day)
					SetupDaySchedule();
				else
					SetupWeekSchedule();

				// Without a control there is nothing to fill or show.
				if (schedule == null)
					return;

				if (ViewModel.CurrentViewType == CalendarViewType.Day)
					InitializeDayTasks();
				else
					InitializeWeekTasks();

				ViewModel.CloseDayButtonEnabling();

				// Views may only be added on the UI thread; the null checks cover a container or
				// control that is gone by the time this runs.
				RunOnUiThread(() =>
				{
					if (schedule != null && scheduleContainer != null)
						scheduleContainer.AddView(schedule);
				});

			});

		}
		catch (Exception ex)
		{
			ViewModel.DialogService.MessageDialog(ViewModel.ResourceService.GetString("get_route_error"), () =>
			{
				ViewModel.BackCommand?.Execute();
			});
			ViewModel.ExceptionLogDataAdapter.InsertOrReplaceException(new ExceptionLog(ViewModel.PreferencesService.LoggedUserId, ex.Message, ex.StackTrace), nameof(ReloadCalendar));
		}
	}

	/// <summary>
	/// Builds the day view's appointments in three passes. First come recurring tasks started by
	/// the displayed day, carrying a recurrence rule and leaving the control to work out the dates.
	/// Next come one-off tasks dated on the displayed day. Last come monthly last-week tasks, whose
	/// single date is computed here because they bypass the rule.
	/// </summary>
	private void InitializeDayTasks()
	{
		// All three collections are replaced, so appointments and tasks from a previous reload are
		// never kept.
		appointments = new ScheduleAppointmentCollection();
		meetings = new Dictionary<ScheduleAppointment, OSTaskModel>();
		loadedAppointents = new List<ScheduleAppointment>();

		// The week's task list is filled in day mode too, so the view model holds it whichever
		// view is shown.
		ViewModel.WeekItems = ViewModel.CurrentCalendar.Tasks.Where(task => task.StartDate.Date >= ViewModel.FirstDayOfWeekDate.Date
			&& task.StartDate.Date <= ViewModel.LastDayOfWeekDate.Date).ToList();

		foreach (var item in ViewModel.CurrentCalendar.Tasks.Where(x => x.IsRecurring && x.StartDate <= ViewModel.DayToDisplay.Date).OrderBy(x => x.HourFrom))
		{
			// Monthly last-week recurrences are skipped here; the third loop handles them.
			if (item.RecurrenceType == RecurrenceType.Monthly && item.WeekOfMonth == WeekOfMonth.Last)
			{
				//do nothing here
			}
			else
			{
				ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
				// Calendar.Instance returns a new object on each call, so every appointment gets
				// its own start and end that later Set calls cannot change.
				Calendar calendar = Calendar.Instance;
				if (item.IsAllDayTask)
				{
					// All-day tasks span the configured working hours on the start date. Java
					// months count from zero, hence Month - 1: a task starting in March with work
					// from 07:30 to 15:00 becomes month 2, from 7:30 to 15:00.
					calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
					scheduleAppointment.StartTime = calendar;
					Calendar endTime = Calendar.Instance;
					endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
					scheduleAppointment.EndTime = endTime;

					SetAppointemntColor(scheduleAppointment, item.TaskType);
				}
				else
				{
					// Timed tasks use HourFrom and HourTo on the start date; for example, HourFrom
					// 08:45 sets hour 8 and minute 45.
					calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
					scheduleAppointment.StartTime = calendar;
					Calendar endTime = Calendar.Instance;
					endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourTo.Hours, item.HourTo.Minutes);
					scheduleAppointment.EndTime = endTime;

					SetAppointemntColor(scheduleAppointment, item.TaskType);
				}

				var itemContent = string.Empty;

				// Reception WZ tasks never show an address. Other tasks prefer the delivery
				// address and fall back to the contractor's address.
				string? shippingTypeForEvents = null;
				if(item.TaskType != TaskType.ReceptionWZ)
					shippingTypeForEvents = item.DeliveryAddress?.FullAddress ?? item.Contractor?.Address?.FullAddress;

				// The subject is built one line at a time: document code, contractor name,
				// warehouse code, then the address or warehouse name, each only when present, with
				// the type label last. For example, a task with document code and contractor but
				// no address gets three lines.
				if (!String.IsNullOrWhiteSpace(item.DocumentCode))
					itemContent += item.DocumentCode + "\n";
				if (item.Contractor != null)
                    itemContent += item.Contractor.Name + "\n";
				if (!String.IsNullOrWhiteSpace(item.WarehouseCode))
					itemContent += item.WarehouseCode + "\n";
				if (!String.IsNullOrWhiteSpace(shippingTypeForEvents) || !String.IsNullOrWhiteSpace(item.WarehouseName))
					itemContent += (shippingTypeForEvents ?? item.WarehouseName) + "\n";
				itemContent += "Typ zdarzenia: " + item.TaskType.GetStringResource();

				scheduleAppointment.Subject = itemContent;
				// The task id stored in Notes is what the load handler, tap handler and CloseVisit
				// use to link an appointment back to its task.
				scheduleAppointment.Notes = item.Id.ToString();

				var reorrenceProperties = GetRecurrenceProperties(item);
				// The rule is generated from the task's recurrence settings, anchored at this
				// appointment's first start and end.
				scheduleAppointment.RecurrenceRule = ScheduleHelper.RRuleGenerator(reorrenceProperties, scheduleAppointment.StartTime, scheduleAppointment.EndTime); ;

				appointments.Add(scheduleAppointment);
				// Keys are the new appointment objects, so every Add uses a fresh key.
				meetings.Add(scheduleAppointment, item);
			}
		}

		// One-off tasks appear only on their own start date; the filter compares dates alone,
		// ignoring the time of day.
		foreach (var item in ViewModel.CurrentCalendar.Tasks.Where(x => !x.IsRecurring && x.StartDate.Date == ViewModel.DayToDisplay.Date).OrderBy(x => x.HourFrom))
		{
			ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
			Calendar calendar = Calendar.Instance;
			if (item.IsAllDayTask)
			{
				calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
				scheduleAppointment.StartTime = calendar;
				Calendar endTime = Calendar.Instance;
				endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
				scheduleAppointment.EndTime = endTime;

				SetAppointemntColor(scheduleAppointment, item.TaskType);
			}
			else
			{
				calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
				scheduleAppointment.StartTime = calendar;
				Calendar endTime = Calendar.Instance;
				endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourTo.Hours, item.HourTo.Minutes);
				scheduleAppointment.EndTime = endTime;

				SetAppointemntColor(scheduleAppointment, item.TaskType);
			}

			var itemContent = string.Empty;

			string? shippingTypeForEvents = null;
			if (item.TaskType != TaskType.ReceptionWZ)
				shippingTypeForEvents = item.DeliveryAddress?.FullAddress ?? item.Contractor?.Address?.FullAddress;

			if (!String.IsNullOrWhiteSpace(item.DocumentCode))
				itemContent += item.DocumentCode + "\n";
			if (item.Contractor != null)
				itemContent += item.Contractor.Name + "\n";
			if (!String.IsNullOrWhiteSpace(item.WarehouseCode))
				itemContent += item.WarehouseCode + "\n";
			if (!String.IsNullOrWhiteSpace(shippingTypeForEvents) || !String.IsNullOrWhiteSpace(item.WarehouseName))
				itemContent += (shippingTypeForEvents ?? item.WarehouseName) + "\n";
			itemContent += "Typ zdarzenia: " + item.TaskType.GetStringResource();
			scheduleAppointment.Subject = itemContent;
			scheduleAppointment.Notes = item.Id.ToString();

			appointments.Add(scheduleAppointment);
			meetings.Add(scheduleAppointment, item);
		}

		// Monthly last-week tasks that start on or before the displayed day; their occurrence is
		// placed by computing the date in the displayed month.
		foreach (var item in ViewModel.CurrentCalendar.Tasks.Where(x => x.IsRecurring && x.StartDate.Date <= ViewModel.DayToDisplay.Date && x.RecurrenceType == RecurrenceType.Monthly && x.WeekOfMonth == WeekOfMonth.Last).OrderBy(x => x.HourFrom))
		{
			bool shouldShow = false;
			// A Periodicity of 1 means every month. A value of 0 or below sets nothing here, so
			// the task is not shown.
			if (item.Periodicity == 1)
			{
				shouldShow = true;
			}
			else if (item.Periodicity > 1)
			{
				// Steps from the start date by Periodicity months until past the end of the
				// displayed month, checking each step for a match. For example, a task starting in
				// January with Periodicity 3 matches when January, April, July or October is
				// displayed.
				var nextEventDate = item.StartDate;
				do
				{
					if (nextEventDate.Year == ViewModel.DayToDisplay.Year && nextEventDate.Month == ViewModel.DayToDisplay.Month)
					{
						shouldShow = true;
					}
					nextEventDate = nextEventDate.AddMonths(item.Periodicity);
				}
				while (nextEventDate <= new DateTime(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month, DateTime.DaysInMonth(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month)));
			}

			if (shouldShow)
			{
				// The occurrence date comes from the displayed day and the task's weekday mapped
				// to DayOfWeek.
				var date = ViewModel.DayToDisplay.GetLastSpecificDayOfTheMonth(MapToDateTimeDay(item.WeekDays));

				// An occurrence that falls before the task's own start date is not shown.
				if (date >= item.StartDate)
				{
					ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
					Calendar calendar = Calendar.Instance;
					if (item.IsAllDayTask)
					{
						calendar.Set(date.Year, date.Month - 1, date.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
						scheduleAppointment.StartTime = calendar;
						Calendar endTime = Calendar.Instance;
						endTime.Set(date.Year, date.Month - 1, date.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
						scheduleAppointment.EndTime = endTime;

						SetAppointemntColor(scheduleAppointment, item.TaskType);
					}
					else
					{
						calendar.Set(date.Year, date.Month - 1, date.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
						scheduleAppointment.StartTime = calendar;
						Calendar endTime = Calendar.Instance;
						endTime.Set(date.Year, date.Month - 1, date.Day, item.HourTo.Hours, item.HourTo.Minutes);
						scheduleAppointment.EndTime = endTime;

						SetAppointemntColor(scheduleAppointment, item.TaskType);
					}

					var itemContent = string.Empty;

					string? shippingTypeForEvents = null;
					if (item.TaskType != TaskType.ReceptionWZ)
						shippingTypeForEvents = item.DeliveryAddress?.FullAddress ?? item.Contractor?.Address?.FullAddress;

					if (!String.IsNullOrWhiteSpace(item.DocumentCode))
						itemContent += item.DocumentCode + "\n";
					if (item.Contractor != null)
						itemContent += item.Contractor.Name + "\n";
					if (!String.IsNullOrWhiteSpace(item.WarehouseCode))
						itemContent += item.WarehouseCode + "\n";
					if (!String.IsNullOrWhiteSpace(shippingTypeForEvents) || !String.IsNullOrWhiteSpace(item.WarehouseName))
						itemContent += (shippingTypeForEvents ?? item.WarehouseName) + "\n";
					itemContent += "Typ zdarzenia: " + item.TaskType.GetStringResource();

					scheduleAppointment.Subject = itemContent;
					scheduleAppointment.Notes = item.Id.ToString();

					appointments.Add(scheduleAppointment);
					meetings.Add(scheduleAppointment, item);
				}
			}
		}

		// The control can be null here when this runs for a reload whose control was not created.
		if (schedule != null)
			schedule.ItemsSource = appointments;

		// Only the day build enables day closing here; the week build leaves this flag unchanged.
		ViewModel.IsCloseDayEnabled = true;
	}

	/// <summary>
	/// Builds the week view's appointments in the same three passes as the day build, with three
	/// differences. Recurring tasks qualify up to the week's last day, and one-off tasks come from
	/// WeekItems. One-off subjects are just the contractor or warehouse name, without the
	/// multi-line details.
	/// </summary>
	private void InitializeWeekTasks()
	{
		appointments = new ScheduleAppointmentCollection();
		meetings = new Dictionary<ScheduleAppointment, OSTaskModel>();
		loadedAppointents = new List<ScheduleAppointment>();

		ViewModel.WeekItems = ViewModel.CurrentCalendar.Tasks.Where(task => task.StartDate.Date >= ViewModel.FirstDayOfWeekDate.Date 
			&& task.StartDate.Date <= ViewModel.LastDayOfWeekDate.Date).ToList();

		// Includes recurring tasks that start any time up to the week's last day; the control then
		// drops occurrences outside the visible week.
		foreach (var item in ViewModel.CurrentCalendar.Tasks.Where(x => x.IsRecurring && x.StartDate <= ViewModel.LastDayOfWeekDate).OrderBy(x => x.HourFrom))
		{
			if (item.RecurrenceType == RecurrenceType.Monthly && item.WeekOfMonth == WeekOfMonth.Last)
			{
				//do nothing here
			}
			else
			{
				ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
				Calendar calendar = Calendar.Instance;
				if (item.IsAllDayTask)
				{
					calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
					scheduleAppointment.StartTime = calendar;
					Calendar endTime = Calendar.Instance;
					endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
					scheduleAppointment.EndTime = endTime;

					SetAppointemntColor(scheduleAppointment, item.TaskType);
				}
				else
				{
					calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
					scheduleAppointment.StartTime = calendar;
					Calendar endTime = Calendar.Instance;
					endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourTo.Hours, item.HourTo.Minutes);
					scheduleAppointment.EndTime = endTime;

					SetAppointemntColor(scheduleAppointment, item.TaskType);
				}

				var itemContent = string.Empty;

				string? shippingTypeForEvents = null;
				if (item.TaskType != TaskType.ReceptionWZ)
					shippingTypeForEvents = item.DeliveryAddress?.FullAddress ?? item.Contractor?.Address?.FullAddress;

				if (!String.IsNullOrWhiteSpace(item.DocumentCode))
					itemContent += item.DocumentCode + "\n";
				if (item.Contractor != null)
					itemContent += item.Contractor.Name + "\n";
				if (!String.IsNullOrWhiteSpace(item.WarehouseCode))
					itemContent += item.WarehouseCode + "\n";
				if (!String.IsNullOrWhiteSpace(shippingTypeForEvents) || !String.IsNullOrWhiteSpace(item.WarehouseName))
					itemContent += (shippingTypeForEvents ?? item.WarehouseName) + "\n";
				itemContent += "Typ zdarzenia: " + item.TaskType.GetStringResource();

				scheduleAppointment.Subject = itemContent;
				scheduleAppointment.Notes = item.Id.ToString();

				var reorrenceProperties = GetRecurrenceProperties(item);
				scheduleAppointment.RecurrenceRule = ScheduleHelper.RRuleGenerator(reorrenceProperties, scheduleAppointment.StartTime, scheduleAppointment.EndTime); ;

				appointments.Add(scheduleAppointment);
				meetings.Add(scheduleAppointment, item);
			}
		}

		// One-off tasks come from the WeekItems list filled above, which covers the displayed
		// week's first to last day.
		foreach (var item in ViewModel.WeekItems.Where(x => !x.IsRecurring).OrderBy(x => x.HourFrom))
		{
			ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
			Calendar calendar = Calendar.Instance;
			if (item.IsAllDayTask)
			{
				calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
				scheduleAppointment.StartTime = calendar;
				Calendar endTime = Calendar.Instance;
				endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
				scheduleAppointment.EndTime = endTime;

				SetAppointemntColor(scheduleAppointment, item.TaskType);
			}
			else
			{
				calendar.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
				scheduleAppointment.StartTime = calendar;
				Calendar endTime = Calendar.Instance;
				endTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day, item.HourTo.Hours, item.HourTo.Minutes);
				scheduleAppointment.EndTime = endTime;

				SetAppointemntColor(scheduleAppointment, item.TaskType);
			}
			// Week cells are narrow, so only one name is shown: the contractor's when there is
			// one, otherwise the warehouse's.
			scheduleAppointment.Subject = item.Contractor?.Name ?? item.WarehouseName;
			scheduleAppointment.Notes = item.Id.ToString();

			appointments.Add(scheduleAppointment);
			meetings.Add(scheduleAppointment, item);
		}

		// No start-date filter applies here; the date check below drops occurrences that fall
		// before the task's start.
		foreach (var item in ViewModel.CurrentCalendar.Tasks.Where(x => x.IsRecurring && x.RecurrenceType == RecurrenceType.Monthly && x.WeekOfMonth == WeekOfMonth.Last).OrderBy(x => x.HourFrom))
		{
			bool shouldShow = false;
			if (item.Periodicity == 1)
			{
				shouldShow = true;
			}
			else if (item.Periodicity > 1)
			{
				var nextEventDate = item.StartDate;
				do
				{
					// The month is taken from DayToDisplay, not from the week's edges, so a week
					// that spans two months uses the displayed day's month.
					if (nextEventDate.Year == ViewModel.DayToDisplay.Year && nextEventDate.Month == ViewModel.DayToDisplay.Month)
					{
						shouldShow = true;
					}
					nextEventDate = nextEventDate.AddMonths(item.Periodicity);
				}
				while (nextEventDate <= new DateTime(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month, DateTime.DaysInMonth(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month)));
			}

			if (shouldShow)
			{
				var date = ViewModel.DayToDisplay.GetLastSpecificDayOfTheMonth(MapToDateTimeDay(item.WeekDays));

				if (date >= item.StartDate)
				{
					ScheduleAppointment scheduleAppointment = new ScheduleAppointment();
					Calendar calendar = Calendar.Instance;
					if (item.IsAllDayTask)
					{
						calendar.Set(date.Year, date.Month - 1, date.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
						scheduleAppointment.StartTime = calendar;
						Calendar endTime = Calendar.Instance;
						endTime.Set(date.Year, date.Month - 1, date.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
						scheduleAppointment.EndTime = endTime;

						SetAppointemntColor(scheduleAppointment, item.TaskType);
					}
					else
					{
						calendar.Set(date.Year, date.Month - 1, date.Day, item.HourFrom.Hours, item.HourFrom.Minutes);
						scheduleAppointment.StartTime = calendar;
						Calendar endTime = Calendar.Instance;
						endTime.Set(date.Year, date.Month - 1, date.Day, item.HourTo.Hours, item.HourTo.Minutes);
						scheduleAppointment.EndTime = endTime;

						SetAppointemntColor(scheduleAppointment, item.TaskType);
					}

					var itemContent = string.Empty;

					string? shippingTypeForEvents = null;
					if (item.TaskType != TaskType.ReceptionWZ)
						shippingTypeForEvents = item.DeliveryAddress?.FullAddress ?? item.Contractor?.Address?.FullAddress;

					if (!String.IsNullOrWhiteSpace(item.DocumentCode))
						itemContent += item.DocumentCode + "\n";
					if (item.Contractor != null)
						itemContent += item.Contractor.Name + "\n";
					if (!String.IsNullOrWhiteSpace(item.WarehouseCode))
						itemContent += item.WarehouseCode + "\n";
					if (!String.IsNullOrWhiteSpace(shippingTypeForEvents) || !String.IsNullOrWhiteSpace(item.WarehouseName))
						itemContent += (shippingTypeForEvents ?? item.WarehouseName) + "\n";
					itemContent += "Typ zdarzenia: " + item.TaskType.GetStringResource();

					scheduleAppointment.Subject = itemContent;
					scheduleAppointment.Notes = item.Id.ToString();

					appointments.Add(scheduleAppointment);
					meetings.Add(scheduleAppointment, item);
				}
			}
		}

		if (schedule != null)
			schedule.ItemsSource = appointments;
	}

	/// <summary>
	/// Builds a day-view control for DayToDisplay, scrolled to the work start. Taps are wired only
	/// for days up to today, and load events always, which is what enables the visit menu and visit
	/// colouring.
	/// </summary>
	private void SetupDaySchedule()
	{
		// FirstDayOfWeek 2 is Monday in Java Calendar numbering; a header height of 0 hides the
		// control's own header, and the locale is Polish.
		schedule = new SfSchedule(this)
		{
			ScheduleView = Com.Syncfusion.Schedule.Enums.ScheduleView.DayView,
			HeaderHeight = 0,
			FirstDayOfWeek = 2,
			ScheduleDateHeaderFormat = "MM yyyy ",
			Locale = new("pl")
		};

		var workTimeStart = ViewModel.PreferencesService.WorkTimeStart;
		var workTimeEnd = ViewModel.PreferencesService.WorkTimeEnd;
		var calendar = Calendar.Instance;
		// The scroll target keeps whole hours only; a work start of 07:45 gives 7:00.
		calendar.Set(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month - 1, ViewModel.DayToDisplay.Day, (int)workTimeStart.TimeOfDay.TotalHours, 0);
		schedule.MoveToDate = calendar;
		schedule.ShowCurrentTimeIndicator = true;

		if (Resources != null)
		{
			// One resource colour marks the current day's header text.
			var weekendColor = AndroidX.Core.Content.Resources.ResourcesCompat.GetColor(Resources, Resource.Color.color_viewCalendar_titleLayoutBackground, null);
			ViewHeaderStyle viewHeaderStyle = new ViewHeaderStyle
			{
				DayTextColor = Color.CadetBlue,
				DateTextColor = Color.CadetBlue,
				CurrentDayTextColor = weekendColor,
				CurrentDateTextColor = weekendColor,
				DateTextSize = 30,
				DayTextSize = 15
			};

			schedule.ViewHeaderStyle = viewHeaderStyle;
		}
			
		// An empty collection stands in until InitializeDayTasks assigns the real one.
		schedule.ItemsSource = new ScheduleAppointmentCollection();

		schedule.EnableNavigation = false;
		// The time grid uses 30-minute slots.
		schedule.TimeInterval = 30;
		// Work hours are fractional hours: 07:30 becomes 7.5.
		var dayView = new DayViewSettings() { WorkStartHour = workTimeStart.TimeOfDay.TotalHours, WorkEndHour = workTimeEnd.TimeOfDay.TotalHours };
		var dayLabelSettings = new DayLabelSettings { TimeFormat = "HH:mm" };
		dayView.DayLabelSettings = dayLabelSettings;
		schedule.DayViewSettings = dayView;
		// Future days get no tap handler, so their tasks cannot open the action menu.
		if (ViewModel.DayToDisplay.Date <= DateTime.Today)
			schedule.CellTapped += Schedule_CellTapped;
		schedule.ViewHeaderTapped -= Schedule_ViewHeaderTapped;
		// Load events drive the visit colouring and fill loadedAppointents; without them, taps
		// find no appointment.
		schedule.AppointmentLoaded += Schedule_AppointmentLoaded;

		ViewModel.GetMonthName();
	}

	/// <summary>
	/// Builds a week-view control around DayToDisplay, where tapping a day header opens that day.
	/// Taps and load events are detached, so the week view has no action menu or visit colouring.
	/// </summary>
	private void SetupWeekSchedule()
	{
		schedule = new SfSchedule(this)
		{
			ScheduleView = Com.Syncfusion.Schedule.Enums.ScheduleView.WeekView,
			HeaderHeight = 0,
			FirstDayOfWeek = 2,
			ScheduleDateHeaderFormat = "d MMMM yyyy, dddd ",
			Locale = new("pl")
		};

		var workTimeStart = ViewModel.PreferencesService.WorkTimeStart;
		var workTimeEnd = ViewModel.PreferencesService.WorkTimeEnd;
		var calendar = Calendar.Instance;
		calendar.Set(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month - 1, ViewModel.DayToDisplay.Day, (int)workTimeStart.TimeOfDay.TotalHours, 0);
		schedule.MoveToDate = calendar;
		schedule.EnableNavigation = false;

		if (Resources != null)
		{
			var weekendColor = AndroidX.Core.Content.Resources.ResourcesCompat.GetColor(Resources, Resource.Color.color_viewCalendar_titleLayoutBackground, null);
			ViewHeaderStyle viewHeaderStyle = new ViewHeaderStyle
			{
				DayTextColor = Color.CadetBlue,
				DateTextColor = Color.CadetBlue,
				CurrentDayTextColor = weekendColor,
				CurrentDateTextColor = weekendColor,
				DateTextSize = 30,
				DayTextSize = 15

			};

			schedule.ViewHeaderStyle = viewHeaderStyle;
		}

		WeekLabelSettings weekLabelSettings = new WeekLabelSettings { TimeFormat = "HH:mm" };
		WeekViewSettings weekViewSettings = new WeekViewSettings() { WeekLabelSettings = weekLabelSettings, WorkStartHour = workTimeStart.TimeOfDay.TotalHours, WorkEndHour = workTimeEnd.TimeOfDay.TotalHours };

		schedule.WeekViewSettings = weekViewSettings;

		// Tapping a day header switches to day view for that date.
		schedule.ViewHeaderTapped += Schedule_ViewHeaderTapped;
		schedule.TimeInterval = 30;
		// Detaching from the new control leaves loadedAppointents empty in week view.
		schedule.CellTapped -= Schedule_CellTapped;
		schedule.AppointmentLoaded -= Schedule_AppointmentLoaded;

		ViewModel.GetMonthName();
	}

	/// <summary>
	/// Takes the tapped header's date, switches to day view and reloads. Java Calendar months start
	/// at 0, hence month + 1: a Month value of 0 becomes January (1).
	/// </summary>
	private async void Schedule_ViewHeaderTapped(object? sender, ViewHeaderTappedEventArgs e)
	{
		Calendar calendar = e.Calendar;
		int day = calendar.Get(CalendarField.DayOfMonth);
		int month = calendar.Get(CalendarField.Month);
		int year = calendar.Get(CalendarField.Year);
		ViewModel.DayToDisplay = new System.DateTime(year, month + 1, day);

		ViewModel.CurrentViewType = CalendarViewType.Day;

		// Reloading rebuilds the whole control as a day view, which attaches the tap and load
		// handlers again.
		await ReloadCalendar();
	}

	/// <summary>
	/// Sets the colour from the task type alone; the Initialize methods use it before any visit is
	/// known.
	/// </summary>
	private static void SetAppointemntColor(ScheduleAppointment sa, TaskType taskType)
	{
		sa.Color = taskType.GetColorARGB();
    }

	/// <summary>
	/// The day-view colour depends on the visit: the active colour while the visit is open, the
	/// closed colour once the contractor is closed, and the task-type colour when there is no visit
	/// or it has another status.
	/// </summary>
	private static void SetAppointemntColorForDay(ScheduleAppointment sa, TaskType taskType, Visit? visit)
    {
        sa.Color = 0;
        if (visit == null)
        {
            sa.Color = taskType.GetColorARGB();
        }
        else if (visit.VisitStatus == VisitStatus.Opened)
        {
            sa.Color = Color.ParseColor(StaticConfiguration.ActiveVisitColor);
        }
        else if (visit.VisitStatus == VisitStatus.ContractorClosed)
        {
            sa.Color = Color.ParseColor(StaticConfiguration.ClosedVisitColor);
        }
        else
            sa.Color = taskType.GetColorARGB();
    }

	/// <summary>
	/// Turns a task's recurrence fields into the scheduler's recurrence settings, which
	/// RRuleGenerator turns into a rule. Only the end-by-date range copies start and end dates;
	/// unknown ranges count as no end date.
	/// </summary>
	private static RecurrenceProperties GetRecurrenceProperties(OSTaskModel item)
	{
		RecurrenceProperties recurrenceProperties = new RecurrenceProperties();
		// The cast keeps the numeric value, so the task's recurrence types must match the
		// library's numerically.
		recurrenceProperties.RecurrenceType = (Com.Syncfusion.Schedule.Enums.RecurrenceType)item.RecurrenceType;
		switch (item.RecurrenceRange)
		{
			case RecurrenceRange.NoEndDate:
				recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.NoEndDate;
				break;
			case RecurrenceRange.EndByDate:
				recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.EndDate;
				Calendar calendarStartDate = Calendar.Instance;
				calendarStartDate.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day);
				recurrenceProperties.StartDate = calendarStartDate;
				Calendar calendarEndDate = Calendar.Instance;
				calendarEndDate.Set(item.EndDate.Year, item.EndDate.Month - 1, item.EndDate.Day);
				recurrenceProperties.EndDate = calendarEndDate;
				break;
			case RecurrenceRange.EndAfterOccurrence:
				recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.Count;
				break;
			default:
				recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.NoEndDate;
				break;
		}

		recurrenceProperties.RecurrenceCount = item.OccurrenceCount;
		recurrenceProperties.DayOfMonth = item.DayNumber;
		recurrenceProperties.Interval = item.Periodicity;
		recurrenceProperties.Week = (int)item.WeekOfMonth;
		recurrenceProperties.Month = item.MonthNumber;
		// The library is given week 4 for a last-week setting.
		if (item.WeekOfMonth == WeekOfMonth.Last)
			recurrenceProperties.Week = 4;
		recurrenceProperties.DayOfWeek = MapDayOfWeek(item.WeekDays);

		// Two combined WeekDays values get explicit library flag sets; every other value is cast
		// across by number, so single days and their combinations must share flag values with the
		// library enum.
		if (item.WeekDays == WeekDays.Weekend)
		{
			recurrenceProperties.RecurrenceType = Com.Syncfusion.Schedule.Enums.RecurrenceType.Weekly;
			recurrenceProperties.WeekDays = Com.Syncfusion.Schedule.Enums.WeekDays.Monday | Com.Syncfusion.Schedule.Enums.WeekDays.Tuesday | Com.Syncfusion.Schedule.Enums.WeekDays.Wednesday | Com.Syncfusion.Schedule.Enums.WeekDays.Thursday | Com.Syncfusion.Schedule.Enums.WeekDays.Friday;
		}
		else if (item.WeekDays == WeekDays.FistOrLastDay)
		{
			recurrenceProperties.WeekDays = Com.Syncfusion.Schedule.Enums.WeekDays.Sunday | Com.Syncfusion.Schedule.Enums.WeekDays.Saturday;
		}
		else
		{
			recurrenceProperties.WeekDays = (Com.Syncfusion.Schedule.Enums.WeekDays)item.WeekDays;
		}

		return recurrenceProperties;
	}

	/// <summary>
	/// Returns Java Calendar day numbers, Sunday 1 to Saturday 7. Any combined or unknown value
	/// falls back to Sunday (1).
	/// </summary>
	private static int MapDayOfWeek(WeekDays weekDays)
	{
		switch (weekDays)
		{
			case WeekDays.Sunday:
				return 1;
			case WeekDays.Monday:
				return 2;
			case WeekDays.Tuesday:
				return 3;
			case WeekDays.Wednesday:
				return 4;
			case WeekDays.Thursday:
				return 5;
			case WeekDays.Friday:
				return 6;
			case WeekDays.Saturday:
				return 7;
			default:
				return 1;
		}
	}

	/// <summary>
	/// Turns a single day into the .NET DayOfWeek used for the last-weekday-of-month date. Combined
	/// or unknown values fall back to Sunday.
	/// </summary>
	private static DayOfWeek MapToDateTimeDay(WeekDays weekDays)
	{
		switch (weekDays)
		{
			case WeekDays.Sunday:
				return DayOfWeek.Sunday;
			case WeekDays.Monday:
				return DayOfWeek.Monday;
			case WeekDays.Tuesday:
				return DayOfWeek.Tuesday;
			case WeekDays.Wednesday:
				return DayOfWeek.Wednesday;
			case WeekDays.Thursday:
				return DayOfWeek.Thursday;
			case WeekDays.Friday:
				return DayOfWeek.Friday;
			case WeekDays.Saturday:
				return DayOfWeek.Saturday;
			default:
				return DayOfWeek.Sunday;
		}
	}

	#endregion
}
