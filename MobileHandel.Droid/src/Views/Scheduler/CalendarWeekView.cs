/*
 * Shows a user's route calendar as a week grid in an SfSchedule control and lets the user add,
 * edit or delete its tasks. When the view model raises its reload event, the activity loads the
 * current calendar and the draft. It prefers the draft's tasks when a draft exists and turns each
 * task into a ScheduleAppointment, keeping the appointment-to-task pairs in the meetings field. A
 * new schedule control is built on a worker thread and attached to the container on the UI thread.
 * Tapping a cell opens an action dialog, and its actions first try to create a draft copy of the
 * current calendar when no draft exists. Recurring tasks become recurrence rules, except monthly
 * tasks on the last weekday, which are placed directly on the computed date in the displayed
 * month.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using Com.Syncfusion.Schedule;
using Com.Syncfusion.Schedule.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Droid.Views;
using System.Collections.Generic;
using System;
using System.Linq;
using zaltelin.Mobile.Core.ExtensionMethods;
using Task = System.Threading.Tasks.Task;
using WeekDays = MobileHandel.Core.Enums.WeekDays;
using RecurrenceType = MobileHandel.Core.Enums.RecurrenceType;
using RecurrenceRange = MobileHandel.Core.Enums.RecurrenceRange;

namespace MobileHandel.Droid.Views.Scheduler
{
    [Activity(Label = "CalendarWeekView", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CalendarWeekView : BaseView<CalendarWeekViewModel>
    {
        /// <summary>
        /// Host layout for the schedule control; every reload removes its children and adds a newly
        /// built control.
        /// </summary>
        private FrameLayout scheduleContainer;
        /// <summary>
        /// Rebuilt on every reload, so a reference held elsewhere may point to a control that is no
        /// longer shown.
        /// </summary>
        private SfSchedule schedule;
        /// <summary>
        /// Appointments handed to the control as ItemsSource, in the order they were added in
        /// LoadWeekAppointments; CreateCopyOfCurrentRoute reads them by index.
        /// </summary>
        private ScheduleAppointmentCollection appointments;
        /// <summary>
        /// Maps each appointment shown in the grid back to the task it was built from, so a tapped
        /// appointment can be resolved to its TaskModel; after a draft copy is made the values are
        /// swapped for the draft's tasks.
        /// </summary>
        private Dictionary<ScheduleAppointment, TaskModel> meetings;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_week_schedule);
            BindViews();


            // The view model drives both refreshes through these events; ClearSchedule ends with a
            // reload, so both paths rebuild the grid.
            ViewModel.ReloadScheduler += ReloadSchedule;
            ViewModel.ClearScheduler += ClearSchedule;
        }

        private void BindViews()
        {
            scheduleContainer = FindViewById<FrameLayout>(Resource.Id.scheduleContainer);
        }

        /// <summary>
        /// Runs the storage lookup on a thread pool thread and returns null when the logged-in user
        /// has no current calendar.
        /// </summary>
        private async Task<CalendarModel> LoadCurrentRoute()
        {
            return await Task.Run(()=> ViewModel.CalendarDataAdapter.GetCurrentCalendar(ViewModel.PreferencesService.LoggedUserId)?.Model);
        }
        
        /// <summary>
        /// Same as LoadCurrentRoute but for the user's draft; null when no draft is stored.
        /// </summary>
        private async Task<CalendarModel> LoadRouteDraft()
        {
            return await Task.Run(() => ViewModel.CalendarDataAdapter.GetCurrentCalendarDraft(ViewModel.PreferencesService.LoggedUserId)?.Model);
        }
              
        /// <summary>
        /// Deletes the stored draft with its tasks, starts a new draft and rebuilds the grid.
        /// </summary>
        private async Task ClearSchedule()
        {
            ViewModel.CalendarDataAdapter.RemoveCalendarWithTasks(ViewModel.CalendarDraft);

            ViewModel.CalendarDraft = null;
            // The false argument is passed here, while CreateCopyOfCurrentRoute passes true and
            // uses the returned calendar as the draft.
            ViewModel.CreateCalendarDraft(false);

            await ReloadSchedule();

            // These flags are set after the reload on purpose, because ReloadSchedule itself sets
            // IsSendDraftButtonVisible to false; reversing the order would hide the send button
            // again.
            ViewModel.IsScheduleOverlayVisible = false;
            ViewModel.IsSendDraftButtonVisible = true;
        }

        /// <summary>
        /// Loads both calendars, sets the panel flags from what was found and builds the week grid;
        /// any exception is shown to the user as a route error and written to the exception log
        /// instead of being thrown.
        /// </summary>
        private async Task ReloadSchedule()
        {
            try
            {
                // Removing the old control first keeps the container from showing two schedules
                // once AttachSchedule adds the new one.
                if (schedule != null)
                {
                    scheduleContainer?.RemoveAllViews();
                    schedule = null;
                }

                var viewModel = ViewModel;
                viewModel.CurrentCalendar = await LoadCurrentRoute();
                viewModel = null;

                viewModel = ViewModel;
                viewModel.CalendarDraft = await LoadRouteDraft();
                viewModel = null;

                // With neither calendar present only the new-plan container is shown, and the
                // status is reset to the enum's zero value.
                if (ViewModel.CurrentCalendar == null && ViewModel.CalendarDraft == null)
                {
                    ViewModel.IsNewPlanContainerVisible = true;
                    ViewModel.IsBottomPanelVisible = ViewModel.IsSendDraftButtonVisible = ViewModel.IsCancelDraftButtonVisible = false;
                    ViewModel.RouteDraftStatus = (RouteDraftStatus)0;
                }
                else
                {
                    // The draft's status takes precedence over the current calendar's; for
                    // example, a draft in Edited with a current calendar in another state yields
                    // Edited.
                    ViewModel.RouteDraftStatus = ViewModel.CalendarDraft?.Status ?? ViewModel.CurrentCalendar?.Status ?? (RouteDraftStatus)0;
                    ViewModel.IsNewPlanContainerVisible = false;
                    ViewModel.IsBottomPanelVisible = true;
                    ViewModel.IsSendDraftButtonVisible = ViewModel.IsCancelDraftButtonVisible = false;
                }

                // The grid is built from the draft when one exists, otherwise from the current
                // calendar; the status passed in decides which calendar supplies the default week
                // and day.
                if (ViewModel.CalendarDraft != null)
                {
                    await InitializeCalendarTasks(ViewModel.CalendarDraft.Status);
                }
                else if (ViewModel.CurrentCalendar != null)
                {
                    await InitializeCalendarTasks(ViewModel.CurrentCalendar.Status);
                }
                else
                {
                    ViewModel.IsNewPlanContainerVisible = true;
                    ViewModel.IsBottomPanelVisible = ViewModel.IsSendDraftButtonVisible = ViewModel.IsCancelDraftButtonVisible = false;
                }

            }
            catch (Exception exception)
            {
                await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("get_route_error"), "OK");
                ViewModel.ExceptionLogDataAdapter.InsertOrReplaceException(new ExceptionLog(ViewModel.PreferencesService.LoggedUserId, exception.Message, exception.StackTrace), nameof(ReloadSchedule));
            }
        }

        /// <summary>
        /// Starts new appointment collections, fills in the week and day to show when they are
        /// still unset, updates the view model's bindings for the status and then builds the grid
        /// off the UI thread.
        /// </summary>
        private async Task InitializeCalendarTasks(RouteDraftStatus status)
        {
            appointments = new ScheduleAppointmentCollection();
            meetings = new Dictionary<ScheduleAppointment, TaskModel>();
            // Only set when WeekToDisplay is still 0, so a week the user already chose survives
            // reloads. Unknown or Rejected takes the current calendar's week, other statuses take
            // the draft's, and either falls back to today's ISO 8601 week; for example, Rejected
            // with a current calendar on week 12 gives 12.
            if (ViewModel.WeekToDisplay == 0) ViewModel.WeekToDisplay = status.AnyEqual(RouteDraftStatus.Unknown, RouteDraftStatus.Rejected) ? ViewModel.CurrentCalendar?.CurrentWeekOfYear ?? DateHelper.GetIso8601WeekOfYear(DateTime.Now.Date) : ViewModel.CalendarDraft?.CurrentWeekOfYear ?? DateHelper.GetIso8601WeekOfYear(DateTime.Now.Date);
            ViewModel.ChangeBindingsStates(status);
            // DateTime.MinValue marks an unset day; it is chosen by the same status rule as the
            // week above, with today as the fallback.
            if (ViewModel.DayToDisplay.Date == DateTime.MinValue.Date) ViewModel.DayToDisplay = status.AnyEqual(RouteDraftStatus.Unknown, RouteDraftStatus.Rejected) ? ViewModel.CurrentCalendar?.CurrentDate ?? DateTime.Now.Date : ViewModel.CalendarDraft?.CurrentDate ?? DateTime.Now.Date;

            // LoadWeekAppointments builds the control off the UI thread and queues AttachSchedule
            // back onto it.
            await Task.Run(LoadWeekAppointments);
        }

        /// <summary>
        /// Creates and configures a new schedule control for the week view; it does not attach it
        /// to the container.
        /// </summary>
        private void SetupWeekSchedule()
        {

            schedule = new SfSchedule(this)
            {
                ScheduleView = ScheduleView.WeekView,
                HeaderHeight = 0,
                FirstDayOfWeek = 2,
                ScheduleDateHeaderFormat = "d MMMM yyyy, dddd ",
                Locale = new Java.Util.Locale("pl")

            };

            #region Time settings

            var workTimeBeginning = ViewModel.PreferencesService.WorkTimeStart;
            var workTimeEnd = ViewModel.PreferencesService.WorkTimeEnd;
            var moveToCalendar = Java.Util.Calendar.Instance;
            // java.util.Calendar months start at 0, hence Month - 1. The hour is truncated, so a
            // work start of 7:30 opens the grid at 7:00 on DayToDisplay.
            moveToCalendar.Set(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month - 1, ViewModel.DayToDisplay.Day, (int) workTimeBeginning.TimeOfDay.TotalHours, 0);
            schedule.MoveToDate = moveToCalendar;
            // Navigation is off, so the shown week changes only when DayToDisplay changes and the
            // grid is rebuilt.
            schedule.EnableNavigation = false;

            #endregion Time settings

            #region Week Soft Header

            // The header style is applied only when resources are available; otherwise the control
            // keeps its default header colours.
            if (Resources != null)
            {
                var color = ResourcesCompat.GetColor(Resources, Resource.Color.primary_variant, null);

                schedule.ViewHeaderStyle = new ViewHeaderStyle
                {
                    DayTextColor = (int) Color.CadetBlue,
                    DateTextColor = (int) Color.CadetBlue,
                    CurrentDayTextColor = color,
                    CurrentDateTextColor = color,
                    DateTextSize = 30,
                    DayTextSize = 15
                };
            }

            var weekLabelSettings = new WeekLabelSettings()
            {
                TimeFormat = "HH:mm",
            };

            var weekViewSettings = new WeekViewSettings()
            {
                WeekLabelSettings = weekLabelSettings,
                WorkStartHour = workTimeBeginning.TimeOfDay.TotalHours,
                WorkEndHour = workTimeEnd.TimeOfDay.TotalHours,
            };

            schedule.WeekViewSettings = weekViewSettings;

            #endregion Week Soft Header

            // The handler is added to the newly created control only, so controls from earlier
            // reloads do not keep receiving taps from this activity.
            schedule.CellTapped += Schedule_CellTapped;
            // Each grid row covers 30 minutes.
            schedule.TimeInterval = 30;

            ViewModel.GetMonthName();
        }

        /// <summary>
        /// Builds the action dialog for a tapped cell: Add for an empty cell, Edit and Delete for
        /// an appointment, and Cancel in both cases.
        /// </summary>
        private void Schedule_CellTapped(object sender, CellTappedEventArgs e)
        {
            // Resolves the task to act on, creating a draft copy of the current calendar when none
            // exists yet so the action works on the draft.
            void SelectTask(CellTappedEventArgs cell)
            {
                if (ViewModel.CalendarDraft == null) CreateCopyOfCurrentRoute(cell);
                // A tapped appointment is looked up in meetings; an empty cell gets a new task for
                // that slot, tied to the draft id, else to the current calendar id, else 0.
                if (cell.ScheduleAppointment != null && meetings != null)
                    ViewModel.SelectedTask = meetings[cell.ScheduleAppointment];
                else ViewModel.SelectedTask = CreateRouteItemBasedOnCell(cell.Calendar, ViewModel.CalendarDraft == null ? ViewModel.CurrentCalendar?.Id ?? 0 : ViewModel.CalendarDraft.Id);
                // Runs again after the task is picked, so a tap on a calendar whose draft was
                // Rejected also swaps in a fresh copy; when CreateCalendarDraft returns null the
                // draft is left unchanged.
                if (ViewModel.CalendarDraft == null || ViewModel.CalendarDraft.Status == RouteDraftStatus.Rejected) CreateCopyOfCurrentRoute(cell);
            }

            var items = new List<GridItem>();
            if (e.ScheduleAppointment == null)
            {
                items.Add(new GridItem { Id = 0, Title = ViewModel.ResourceService.GetString("Add"), ClickAction = async () =>
                {
                    SelectTask(e);
                    // SelectTask may leave no task selected, in which case nothing is added.
                    if (ViewModel.SelectedTask == null) return;
                    await ViewModel.AddTask(ViewModel.SelectedTask);
                }});
            }
            else
            {
                items.Add(new GridItem { Id = 1, Title = ViewModel.ResourceService.GetString("Edit"), ClickAction = async () =>
                {
                    SelectTask(e);
                    if (ViewModel.SelectedTask == null) return;
                    await ViewModel.EditTask(ViewModel.SelectedTask);
                }});

                items.Add(new GridItem { Id = 2, Title = ViewModel.ResourceService.GetString("Delete"), ClickAction = async () =>
                {
                    // The lookup is done before any draft copy, so the type check below runs on
                    // the task currently shown.
                    ViewModel.SelectedTask = meetings != null ? meetings[e.ScheduleAppointment] : null;
                    if (ViewModel.SelectedTask == null) return;
                    // Company visits, small different tasks and gift actions cannot be deleted
                    // from this view; the user gets a message instead.
                    if (ViewModel.SelectedTask.TaskType == TaskType.CompanyVisit || ViewModel.SelectedTask.TaskType == TaskType.SmallDifferentTask || ViewModel.SelectedTask.TaskType == TaskType.GiftAction)
                    {
                        await ViewModel.DialogService.MessageDialogAsync(ViewModel.ResourceService.GetString("cantDeleteTask"), "OK");
                    }
                    else
                    {
                        // SelectTask is called again to swap the task for its draft copy, so the
                        // removal acts on the draft's task.
                        SelectTask(e);
                        ViewModel.TaskDataAdapter.Remove(ViewModel.SelectedTask, false);
                        // Marking the draft Edited before the reload makes ReloadSchedule choose
                        // the bottom panel state for an edited draft.
                        if (ViewModel.CalendarDraft != null) ViewModel.CalendarDraft.Status = RouteDraftStatus.Edited;
                        await ReloadSchedule();
                    }
                    
                }});
            }
            // The Cancel entry has no action attached.
            items.Add(new GridItem { Id = 8, Title = ViewModel.ResourceService.GetString("small_cancel"), ClickAction = null});
            ViewModel.DialogService.ActionsDialog(ViewModel.ResourceService.GetString("actionText"), items, true);
        }
        /// <summary>
        /// Creates a copy of the current route. The draft is created only when a user tries to edit the current calendar.
        /// </summary>
        private void CreateCopyOfCurrentRoute(CellTappedEventArgs e)
        {
            // A null result means no copy was made, and the method stops without touching meetings
            // or the selection.
            var calendarCopy = ViewModel.CreateCalendarDraft(true);
            if (calendarCopy == null) return;

            ViewModel.CalendarDraft = calendarCopy;

            if (meetings != null)
            {
                // Walks the appointments and meetings together, relying on both having been filled
                // in the same order by LoadWeekAppointments. Each entry is re-pointed to the draft
                // task whose IdOfClonedTask equals the original task's Id, so later lookups return
                // draft tasks; SingleOrDefault throws if two draft tasks clone the same task.
                for (var i = 0; i < meetings.Count; i++)
                {
                    if (appointments != null)
                    {
                        var appointment = appointments[i];
                        var taskModel = meetings[appointment];
                        var taskInTheDraft = ViewModel.CalendarDraft.Tasks.SingleOrDefault(x=>x.IdOfClonedTask == taskModel.Id);
                        if (taskInTheDraft != null) meetings[appointment] = taskInTheDraft;
                    }
                }
            }

            // With no tap information or no meetings there is nothing to select.
            if (e == null) return;
            if (meetings == null) return;
            if (e.ScheduleAppointment != null)
                ViewModel.SelectedTask = meetings[e.ScheduleAppointment];
            else ViewModel.SelectedTask = CreateRouteItemBasedOnCell(e.Calendar, ViewModel.CalendarDraft.Id);
        }

        /// <summary>
        /// Builds an unsaved one-hour task for a tapped slot; a tap at 14:30 gives HourFrom 14:30
        /// and HourTo 15:30. Java months start at 0, so Month is increased by 1 for the DateTime.
        /// </summary>
        private static TaskModel CreateRouteItemBasedOnCell(Java.Util.Calendar calendar, int routeDraftId)
        {
            return new TaskModel
            {
                CalendarId = routeDraftId,
                StartDate = new DateTime(calendar.Get(Java.Util.CalendarField.Year), calendar.Get(Java.Util.CalendarField.Month) + 1, calendar.Get(Java.Util.CalendarField.DayOfMonth)),
                HourFrom = new TimeSpan(calendar.Get(Java.Util.CalendarField.HourOfDay), calendar.Get(Java.Util.CalendarField.Minute), 0),
                HourTo = new TimeSpan(calendar.Get(Java.Util.CalendarField.HourOfDay) + 1, calendar.Get(Java.Util.CalendarField.Minute), 0)
            };
        }

        private static void SetAppointemntColor(ScheduleAppointment sa, TaskType taskType, RouteItemStatus status)
        {
            // The colour depends on the task type only.
            sa.Color = ColorHelper.GetColorARGB(taskType);
        }

        /// <summary>
        /// Converts the task's recurrence settings to the schedule control's recurrence properties,
        /// which the control turns into an RRULE string.
        /// </summary>
        private static RecurrenceProperties GetRecurrenceProperties(TaskModel item)
        {
            var recurrenceProperties = new RecurrenceProperties();
            // A numeric cast, so the core RecurrenceType values must line up with the library
            // enum; WorkingDay below overrides it with Daily.
            recurrenceProperties.RecurrenceType = (Com.Syncfusion.Schedule.Enums.RecurrenceType)item.RecurrenceType;

            switch (item.RecurrenceRange)
            {
                case RecurrenceRange.WithoutEndingAt:
                    recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.NoEndDate;
                    break;

                // Only this range sets start and end dates; the date parts are copied and Java
                // months start at 0.
                case RecurrenceRange.WithEndingAt:
                    recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.EndDate;
                    var startDateTime = Java.Util.Calendar.Instance;
                    startDateTime.Set(item.StartDate.Year, item.StartDate.Month - 1, item.StartDate.Day);
                    recurrenceProperties.StartDate = startDateTime;

                    var endDateTime = Java.Util.Calendar.Instance;
                    endDateTime.Set(item.EndDate.Year, item.EndDate.Month - 1, item.EndDate.Day);
                    recurrenceProperties.EndDate = endDateTime;
                    break;

                // Count ranges rely on RecurrenceCount, which is copied below for every range.
                case RecurrenceRange.LimitedWithRepetitionNumber:
                    recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.Count;
                    break;
                // An unrecognised range is treated as having no end date.
                default:
                    recurrenceProperties.RecurrenceRange = Com.Syncfusion.Schedule.Enums.RecurrenceRange.NoEndDate;
                    break;
            }

            recurrenceProperties.RecurrenceCount = item.OccurrenceCount;
            recurrenceProperties.DayOfMonth = item.DayNumber;
            recurrenceProperties.Interval = item.Periodicity;
            recurrenceProperties.Week = (int)item.WeekOfMonth;
            recurrenceProperties.Month = item.MonthNumber;

            // Last is passed to the control as week 4; monthly last-weekday tasks are skipped
            // before this rule is used and are placed by hand in LoadWeekAppointments.
            if (item.WeekOfMonth == WeekOfMonth.Last)
            {
                recurrenceProperties.Week = 4;
            }

            recurrenceProperties.DayOfWeek = MapDayOfWeek(item.WeekDays);

            // Working-day tasks become a daily rule restricted to the working-day set; the cast
            // requires the core WeekDays values to match the library's flags.
            if (item.WeekDays == WeekDays.WorkingDay)
            {
                recurrenceProperties.RecurrenceType = Com.Syncfusion.Schedule.Enums.RecurrenceType.Daily;
                recurrenceProperties.WeekDays = (Com.Syncfusion.Schedule.Enums.WeekDays)MobileHandel.Core.Enums.WeekDays.WorkingDay;
            }
            else if (item.WeekDays == WeekDays.WeekendDay)
            {
                recurrenceProperties.WeekDays = (Com.Syncfusion.Schedule.Enums.WeekDays)MobileHandel.Core.Enums.WeekDays.WeekendDay;
            }
            else recurrenceProperties.WeekDays = (Com.Syncfusion.Schedule.Enums.WeekDays)item.WeekDays;
            return recurrenceProperties;
        }

        /// <summary>
        /// Converts a single weekday to java.util.Calendar day numbers, Sunday 1 to Saturday 7; any
        /// other value, such as WorkingDay or WeekendDay, gives 1.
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
        /// Runs on a worker thread. It builds a new control, picks the draft's tasks or else the
        /// current calendar's, and fills appointments and meetings in three passes: recurring
        /// tasks, one-off tasks in the displayed week, then monthly last-weekday tasks. It then
        /// hands the appointments to the control and queues AttachSchedule on the UI thread.
        /// </summary>
        private void LoadWeekAppointments()
        {
            SetupWeekSchedule();
            if (schedule == null) return;

            ViewModel.WeekItems = new List<TaskModel>();

            List<TaskModel> realTasks = null;
            if (ViewModel.CalendarDraft != null)
            {
                realTasks = ViewModel.CalendarDraft?.Tasks;
            }
            else
            {
                realTasks = ViewModel.CurrentCalendar?.Tasks;
            }


            // Neither calendar has a task list, so the method returns before any appointments are
            // created.
            if (realTasks == null) return;

            var firstDayOfWeekDate = DateHelper.GetFirstDayOfWeekDate(ViewModel.DayToDisplay);
            // The week spans the helper's first day plus six days, seven days in all, compared by
            // date only.
            var lastDayOfWeekDate = firstDayOfWeekDate.AddDays(6);

            // WeekItems keeps every task of the week, recurring or not; the second pass below
            // picks only the non-recurring ones.
            ViewModel.WeekItems = realTasks.Where(task => task.StartDate.Date >= firstDayOfWeekDate.Date && task.StartDate.Date <= lastDayOfWeekDate.Date).ToList();

            // Recurring tasks that start after the displayed week are left out; ones that start
            // earlier are kept so the control can expand their rule into this week.
            foreach (var task in realTasks.Where(x => x.IsRecurring && x.StartDate.Date <= lastDayOfWeekDate.Date).OrderBy(x=>x.HourFrom))
            {
               // Monthly last-weekday tasks are placed by the third pass instead of by a rule.
               if (task.RecurrenceType == RecurrenceType.Monthly && task.WeekOfMonth == WeekOfMonth.Last) continue;

                var scheduleAppointment = new ScheduleAppointment();
                var startTime = Java.Util.Calendar.Instance;

                // All-day tasks span the configured work hours on the start date rather than a
                // full day.
                if (task.IsAllDayTask)
                {
                    startTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
                    scheduleAppointment.StartTime = startTime;
                    var endTime = Java.Util.Calendar.Instance;
                    endTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
                    scheduleAppointment.EndTime = endTime;
                    SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                }
                else
                {
                    startTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, task.HourFrom.Hours, task.HourFrom.Minutes);
                    scheduleAppointment.StartTime = startTime;
                    var endTime = Java.Util.Calendar.Instance;
                    endTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, task.HourTo.Hours, task.HourTo.Minutes);
                    scheduleAppointment.EndTime = endTime;
                    SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                }
                
                var appointmentContent = string.Empty;
                string fullAddressText = null;
                // Small different tasks never show an address; other tasks use the delivery
                // address, falling back to the contractor's address.
                if (task.TaskType != TaskType.SmallDifferentTask)
                {
                    fullAddressText = task.DeliveryAddress?.FullAddress ?? task.Contractor?.Address?.FullAddress;
                }

                if (!string.IsNullOrWhiteSpace(task.DocumentCode))
                {
                    appointmentContent += task.DocumentCode + "\n";
                }

                if (task.Contractor != null)
                {
                    appointmentContent += task.Contractor.Name + "\n";
                }

                if (!string.IsNullOrWhiteSpace(task.WarehouseCode))
                {
                    appointmentContent += task.WarehouseCode + "\n";
                }

                if (!string.IsNullOrWhiteSpace(fullAddressText) || !string.IsNullOrWhiteSpace(task.WarehouseName))
                {
                    // The address wins over the warehouse name when both are present.
                    appointmentContent += (fullAddressText ?? task.WarehouseName) + "\n";
                }

                // The subject ends with a fixed label and the localised task type, and all the
                // lines above are separated by newlines.
                appointmentContent += "Typ zdarzenia: " + EnumMobileHelper.GetStringResource(task.TaskType);
                
                scheduleAppointment.Subject = appointmentContent;
                // The task id is kept on the appointment as text in Notes.
                scheduleAppointment.Notes = task.Id.ToString();

                var recurrenceProperties = GetRecurrenceProperties(task);
                // The rule is built from the first occurrence's start and end times, so every
                // occurrence keeps the same hours.
                scheduleAppointment.RecurrenceRule = Com.Syncfusion.Schedule.ScheduleHelper.RRuleGenerator(recurrenceProperties, scheduleAppointment.StartTime, scheduleAppointment.EndTime);

                appointments.Add(scheduleAppointment);
                meetings.Add(scheduleAppointment, task);               
            }

            // One-off tasks of the displayed week get one appointment each, sorted by start hour,
            // and carry no recurrence rule.
            foreach (var task in ViewModel.WeekItems.Where(x => !x.IsRecurring).OrderBy(x=>x.HourFrom))
            {
                var scheduleAppointment = new ScheduleAppointment();
                var startTime = Java.Util.Calendar.Instance;

                if (task.IsAllDayTask)
                {
                    startTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
                    scheduleAppointment.StartTime = startTime;
                    var endTime = Java.Util.Calendar.Instance;
                    endTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
                    scheduleAppointment.EndTime = endTime;
                    SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                }
                else
                {
                    startTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, task.HourFrom.Hours, task.HourFrom.Minutes);
                    scheduleAppointment.StartTime = startTime;
                    var endTime = Java.Util.Calendar.Instance;
                    endTime.Set(task.StartDate.Year, task.StartDate.Month - 1, task.StartDate.Day, task.HourTo.Hours, task.HourTo.Minutes);
                    scheduleAppointment.EndTime = endTime;
                    SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                }
                
                var appointmentContent = string.Empty;
                string fullAddressText = null;
                if (task.TaskType != TaskType.SmallDifferentTask)
                {
                    fullAddressText = task.DeliveryAddress?.FullAddress ?? task.Contractor?.Address?.FullAddress;
                }

                if (!string.IsNullOrWhiteSpace(task.DocumentCode))
                {
                    appointmentContent += task.DocumentCode + "\n";
                }

                if (task.Contractor != null)
                {
                    appointmentContent += task.Contractor.Name + "\n";
                }

                if (!string.IsNullOrWhiteSpace(task.WarehouseCode))
                {
                    appointmentContent += task.WarehouseCode + "\n";
                }

                if (!string.IsNullOrWhiteSpace(fullAddressText) || !string.IsNullOrWhiteSpace(task.WarehouseName))
                {
                    appointmentContent += (fullAddressText ?? task.WarehouseName) + "\n";
                }

                appointmentContent += "Typ zdarzenia: " + EnumMobileHelper.GetStringResource(task.TaskType);
                
                scheduleAppointment.Subject = appointmentContent;
                scheduleAppointment.Notes = task.Id.ToString();

                appointments.Add(scheduleAppointment);
                meetings.Add(scheduleAppointment, task);
            }

            // Monthly tasks on the last given weekday are placed by hand: this decides whether the
            // displayed month is one of the task's months, then adds one appointment on that
            // month's last matching weekday.
            foreach (var task in realTasks.Where(x=>x.IsRecurring && x.RecurrenceType == RecurrenceType.Monthly && x.WeekOfMonth == WeekOfMonth.Last).OrderBy(x=>x.HourFrom))
            {
                var taskIsDisplayedInActualPeriod = false;

                // A periodicity of 0 or less matches neither branch, so such a task is never
                // shown.
                if (task.Periodicity == 1)
                {
                    taskIsDisplayedInActualPeriod = true;
                }
                else if (task.Periodicity > 1)
                {
                    // Steps from StartDate by Periodicity months up to the end of the displayed
                    // month and compares month numbers only; for example, start 15 January,
                    // periodicity 2, displaying May gives January, March, May, which matches.
                    var dateIterator = task.StartDate;
                    do
                    {
                        if (dateIterator.Month == ViewModel.DayToDisplay.Month) taskIsDisplayedInActualPeriod = true;
                        dateIterator = dateIterator.AddMonths(task.Periodicity);
                    } while (dateIterator <= new DateTime(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month, DateTime.DaysInMonth(ViewModel.DayToDisplay.Year, ViewModel.DayToDisplay.Month)));
                }

                if (taskIsDisplayedInActualPeriod)
                {
                    // For a Friday task and a day in May this gives the last Friday of May;
                    // WorkingDay and WeekendDay map to Sunday.
                    var dayOfCalculatedWeek = DateHelper.GetLastSpecificDayOfTheMonth(ViewModel.DayToDisplay, MapToDateTimeDay(task.WeekDays));
                    // Occurrences that fall before the task's first date are not shown.
                    if (dayOfCalculatedWeek < task.StartDate) continue;

                    var scheduleAppointment = new ScheduleAppointment();
                    var startTime = Java.Util.Calendar.Instance;

                    if (task.IsAllDayTask)
                    {
                        startTime.Set(dayOfCalculatedWeek.Year, dayOfCalculatedWeek.Month - 1, dayOfCalculatedWeek.Day, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeStart.TimeOfDay.Minutes);
                        scheduleAppointment.StartTime = startTime;
                        var endTime = Java.Util.Calendar.Instance;
                        endTime.Set(dayOfCalculatedWeek.Year, dayOfCalculatedWeek.Month - 1, dayOfCalculatedWeek.Day, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Hours, ViewModel.PreferencesService.WorkTimeEnd.TimeOfDay.Minutes);
                        scheduleAppointment.EndTime = endTime;
                        SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                    }
                    else
                    {
                        startTime.Set(dayOfCalculatedWeek.Year, dayOfCalculatedWeek.Month - 1, dayOfCalculatedWeek.Day, task.HourFrom.Hours, task.HourFrom.Minutes);
                        scheduleAppointment.StartTime = startTime;
                        var endTime = Java.Util.Calendar.Instance;
                        endTime.Set(dayOfCalculatedWeek.Year, dayOfCalculatedWeek.Month - 1, dayOfCalculatedWeek.Day, task.HourTo.Hours, task.HourTo.Minutes);
                        scheduleAppointment.EndTime = endTime;
                        SetAppointemntColor(scheduleAppointment, task.TaskType, task.Status);
                    }
                    
                    var appointmentContent = string.Empty;
                    string fullAddressText = null;
                    if (task.TaskType != TaskType.SmallDifferentTask)
                    {
                        fullAddressText = task.DeliveryAddress?.FullAddress ?? task.Contractor?.Address?.FullAddress;
                    }

                    if (!string.IsNullOrWhiteSpace(task.DocumentCode))
                    {
                        appointmentContent += task.DocumentCode + "\n";
                    }

                    if (task.Contractor != null)
                    {
                        appointmentContent += task.Contractor.Name + "\n";
                    }

                    if (!string.IsNullOrWhiteSpace(task.WarehouseCode))
                    {
                        appointmentContent += task.WarehouseCode + "\n";
                    }

                    if (!string.IsNullOrWhiteSpace(fullAddressText) || !string.IsNullOrWhiteSpace(task.WarehouseName))
                    {
                        appointmentContent += (fullAddressText ?? task.WarehouseName) + "\n";
                    }

                    appointmentContent += "Typ zdarzenia: " + EnumMobileHelper.GetStringResource(task.TaskType);
                    
                    scheduleAppointment.Subject = appointmentContent;
                    // Subject and Notes are built the same way as in the other two passes.
                    scheduleAppointment.Notes = task.Id.ToString();

                    appointments.Add(scheduleAppointment);
                    meetings.Add(scheduleAppointment, task);
                }
            }

            // Assigned before the control is attached, so it is added to the container with its
            // appointments already set.
            schedule.ItemsSource = appointments;
            // The control was created off the UI thread, so adding it to the view tree is posted
            // to the UI thread.
            RunOnUiThread(AttachSchedule);
        }

        private void AttachSchedule()
        {
            // The null check skips attaching when no control is held.
            if (schedule != null)
                scheduleContainer?.AddView(schedule);
        }

        /// <summary>
        /// Converts a single weekday to System.DayOfWeek for date helpers; values outside the seven
        /// days give Sunday.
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
    }
}
