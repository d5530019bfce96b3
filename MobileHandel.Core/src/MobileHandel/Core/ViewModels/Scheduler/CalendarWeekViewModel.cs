/*
 * Drives a weekly scheduler screen that shows the user's active calendar and lets them create,
 * edit, send or discard a draft calendar of tasks. Initialize loads both calendars for the logged
 * user from the local calendar adapter. Commands and lifecycle hooks change the draft and save it
 * through InsertOrReplace, then raise ReloadScheduler so the subscribed view can redraw.
 * ChangeBindingsStates and GetMonthName only update bound properties and are not called from this
 * class. Sending checks the draft locally, pings the server and uploads the mapped draft; the
 * server reply decides whether the result becomes the current calendar or stays a waiting draft.
 */
using System.Globalization;
using System.Linq.Expressions;
using System.Net;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.Commands;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    public class CalendarWeekViewModel : BaseViewModel
    {
        /// <summary>
        /// Raised after the week changes, when the screen appears, and after the draft is created,
        /// edited, sent or cancelled. Handlers return a Task. Several callers check for null first,
        /// and NextButton, PrevButton and AddNewPlan do nothing at all when no handler is attached.
        /// </summary>
        public event ReloadSchedulerEvent ReloadScheduler;
        /// <summary>
        /// Raised only from the confirmation callback in ClearSchedule. The clearing itself is left
        /// entirely to the subscribed handler.
        /// </summary>
        public event ClearSchedulerEvent ClearScheduler;

        #region Mappers and Adapters

        public readonly ICalendarMapper CalendarMapper;
        public readonly INotificationService NotificationService;
        public readonly ICalendarService CalendarService;
        public readonly ICalendarDataAdapter CalendarDataAdapter;
        public readonly ITaskDataAdapter TaskDataAdapter;

        #endregion

        #region Properties

        /// <summary>
        /// Active calendar loaded from local storage for the logged user; null when none is stored,
        /// and several visibility rules test for that.
        /// </summary>
        private CalendarModel currentCalendar;

        /// <summary>
        /// Editable draft calendar; null means no draft exists, and most commands branch on that
        /// before touching it.
        /// </summary>
        private CalendarModel calendarDraft;

        private TaskModel selectedTask;

        private List<TaskModel> weekItems;

        /// <summary>
        /// Day to display on the scheduler, other days of week is caculated based on day 
        /// </summary>
        private DateTime dayToDisplay;

        /// <summary>
        /// Indicate number of the week that first day of dayToDispaly is placed
        /// </summary>
        private int weekToDisplay;

        /// <summary>
        /// Display month and year label
        /// </summary>
        private string monthAndYear = string.Empty;

        /// <summary>
        /// Overlay label for scheduler
        /// </summary>
        private string scheduleOverlay = string.Empty;

        private bool isClearButtonVisible;
        private bool isCancelDraftButtonVisible;
        private bool isSendDraftButtonVisible;
        private bool isScheduleOverlayVisible;
        private bool isNewPlanContainerVisible;
        private bool isBottomPanelVisible;

        private RouteDraftStatus routeDraftStatus;

        public string MonthAndYear
        {
            get
            {
                return monthAndYear;
            }
            set
            {
                monthAndYear = value;
                RaisePropertyChanged(() => MonthAndYear);
            }
        }
        public CalendarModel CurrentCalendar
        {
            get
            {
                return currentCalendar;
            }
            set
            {
                SetProperty(ref currentCalendar, value);
            }
        }
        public CalendarModel CalendarDraft
        {
            get
            {
                return calendarDraft;
            }
            set
            {
                SetProperty(ref calendarDraft, value);
            }
        }
        public TaskModel SelectedTask
        {
            get
            {
                return selectedTask;
            }
            set
            {
                SetProperty(ref selectedTask, value);
            }
        }
        public List<TaskModel> WeekItems
        {
            get
            {
                return weekItems;
            }
            set
            {
                SetProperty(ref weekItems, value);
            }
        }
        public DateTime DayToDisplay
        {
            get
            {
                return dayToDisplay;
            }
            set
            {
                SetProperty(ref dayToDisplay, value);
            }
        }
        public int WeekToDisplay
        {
            get
            {
                return weekToDisplay;
            }
            set
            {
                SetProperty(ref weekToDisplay, value);
            }
        }
        public string ScheduleOverlay
        {
            get
            {
                return scheduleOverlay;
            }
            set
            {
                scheduleOverlay = value;
                RaisePropertyChanged(() => ScheduleOverlay);
            }
        }
        public RouteDraftStatus RouteDraftStatus
        {
            get
            {
                return routeDraftStatus;
            }
            set
            {
                routeDraftStatus = value;
                // StatusColor and StatusText have no backing fields and are computed from this
                // value, so they must be notified here or bound labels would keep showing the old
                // status.
                RaisePropertyChanged(() => RouteDraftStatus);
                RaisePropertyChanged(() => StatusColor);
                RaisePropertyChanged(() => StatusText);
            }
        }
        public string StatusText
        {
            get
            {
                // Looks up the display text for the current RouteDraftStatus value in the string
                // resources.
                return EnumMobileHelper.GetStringResource(RouteDraftStatus);
            }
        }
        public System.Drawing.Color StatusColor
        {
            get
            {
                // ColorHelper yields a packed ARGB integer for the status, which FromArgb turns
                // into a Color.
                return System.Drawing.Color.FromArgb(ColorHelper.GetColorARGB(RouteDraftStatus));
            }
        }
        public bool IsClearButtonVisible
        {
            get
            {
                return isClearButtonVisible;
            }
            set
            {
                isClearButtonVisible = value;
                RaisePropertyChanged(() => IsClearButtonVisible);
            }
        }
        public bool IsSendDraftButtonVisible
        {
            get
            {
                return isSendDraftButtonVisible;
            }
            set
            {
                isSendDraftButtonVisible = value;
                RaisePropertyChanged(() => IsSendDraftButtonVisible);
            }
        }
        public bool IsCancelDraftButtonVisible
        {
            get
            {
                return isCancelDraftButtonVisible;
            }
            set
            {
                isCancelDraftButtonVisible = value;
                RaisePropertyChanged(() => IsCancelDraftButtonVisible);
            }
        }
        public bool IsScheduleOverlayVisible
        {
            get
            {
                return isScheduleOverlayVisible;
            }
            set
            {
                isScheduleOverlayVisible = value;
                RaisePropertyChanged(() => IsScheduleOverlayVisible);
            }
        }
        public bool IsNewPlanContainerVisible
        {
            get
            {
                return isNewPlanContainerVisible;
            }
            set
            {
                isNewPlanContainerVisible = value;
                RaisePropertyChanged(() => IsNewPlanContainerVisible);
            }
        }
        public bool IsBottomPanelVisible
        {
            get
            {
                return isBottomPanelVisible;
            }
            set
            {
                isBottomPanelVisible = value;
                RaisePropertyChanged(() => IsBottomPanelVisible);
            }
        }


        #endregion
        #region Commands

        private IMvxAsyncCommand backCommand;
        private IMvxAsyncCommand nextButtonCommand;
        private IMvxAsyncCommand prevButtonCommand;
        private IMvxCommand sendDraftCommand;
        private IMvxCommand cancelDraftCommand;
        private IMvxAsyncCommand addNewPlanCommand;
        private IMvxCommand clearScheduleCommand;
        private IMvxAsyncCommand editDraftCommand;
        private IMvxCommand optionsDraftCommand;
        public IMvxCommand BackCommand
        {
            get
            {
                // Exposed as IMvxCommand although the backing command is async; created on first
                // access and the same instance is reused afterwards, as with every command below.
                return backCommand ?? (backCommand = new MvxAsyncCommand(Back));
            }
        }

        public IMvxAsyncCommand NextButtonCommand
        {
            get
            {
                return nextButtonCommand ?? (nextButtonCommand = new MvxAsyncCommand(NextButton));
            }
        }
        public IMvxAsyncCommand PrevButtonCommand
        {
            get
            {
                return prevButtonCommand ?? (prevButtonCommand = new MvxAsyncCommand(PrevButton));
            }
        }

        public IMvxCommand SendDraftCommand
        {
            get
            {
                return sendDraftCommand ?? (sendDraftCommand = new MvxCommand(SendDraft));
            }
        }
        public IMvxCommand CancelDraftCommand
        {
            get
            {
                return cancelDraftCommand ?? (cancelDraftCommand = new MvxCommand(CancelDraft));
            }
        }
        public IMvxAsyncCommand AddNewPlanCommand
        {
            get
            {
                return addNewPlanCommand ?? (addNewPlanCommand = new MvxAsyncCommand(AddNewPlan));
            }
        }
        public IMvxCommand ClearScheduleCommand
        {
            get
            {
                return clearScheduleCommand ?? (clearScheduleCommand = new MvxCommand(ClearSchedule));
            }
        }
        public IMvxAsyncCommand EditDraftCommand
        {
            get
            {
                return editDraftCommand ?? (editDraftCommand = new MvxAsyncCommand(EditDraft));
            }
        }
        public IMvxCommand OptionsDraftCommand
        {
            get
            {
                return optionsDraftCommand ?? (optionsDraftCommand = new MvxCommand(OptionsDraft));
            }
        }
        #endregion

        public bool VisibleDraft { get; set; }

        #region Constructor

        public CalendarWeekViewModel(ICalendarMapper calendarMapper, INotificationService notificationService,
            ICalendarService calendarService, ICalendarDataAdapter calendarDataAdapter, ITaskDataAdapter taskDataAdapter) : base()
        {
            CalendarMapper = calendarMapper;
            NotificationService = notificationService;
            CalendarService = calendarService;
            CalendarDataAdapter = calendarDataAdapter;
            TaskDataAdapter = taskDataAdapter;
        }
        public override async Task Initialize()
        {
            await base.Initialize();
            // The null-conditional leaves CurrentCalendar null when the adapter finds no calendar
            // for the user; the draft is loaded the same way on the next line.
            CurrentCalendar = CalendarDataAdapter.GetCurrentCalendar(PreferencesService.LoggedUserId)?.Model;
            CalendarDraft = CalendarDataAdapter.GetCurrentCalendarDraft(PreferencesService.LoggedUserId)?.Model;
        }

        #endregion

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // The check applies only when the draft was based on a calendar other than the one now
            // active and the user has not yet acknowledged that change.
            if (CalendarDraft != null && CurrentCalendar != null && CalendarDraft.BaseCalendarGuid != CurrentCalendar.CalendarGuid
                && !CalendarDraft.InfoAboutChangedActiveCalendarAccept)
            {
                // A false dialog result keeps the draft and stores the acknowledgement flag, so
                // this prompt does not come back. A true result deletes the draft together with
                // its tasks.
                if (!await DialogService.ConfirmDialogAsync(ResourceService.GetString("dialog_schedule_active_calendar_changed"), ResourceService.GetString("OK"),
                       ResourceService.GetString("small_cancel"), false))
                {
                    CalendarDraft.InfoAboutChangedActiveCalendarAccept = true;
                    CalendarDataAdapter.InsertOrReplace(CalendarDraft);
                }
                else
                {
                    CalendarDataAdapter.RemoveCalendarWithTasks(CalendarDraft);
                    CalendarDraft = null;
                }
            }

            // The reload runs on every appearance, whether or not the prompt was shown.
            ReloadScheduler?.Invoke();
        }

        public override void ViewDisappearing()
        {
            // Saves the in-memory draft on leave, so changes made only in memory, such as the
            // status set in AddTask or EditTask, are written to storage.
            if (CalendarDraft != null)
            {
                CalendarDataAdapter.InsertOrReplace(CalendarDraft);
            }

            base.ViewDisappearing();
        }

        private async Task Back()
        {
            if (CalendarDraft != null)
            {
                // Back saves the draft in the same way before closing the view.
                CalendarDataAdapter.InsertOrReplace(CalendarDraft);
            }

            await NavigationService.Close(this);
        }
        private async Task NextButton()
        {
            if (ReloadScheduler != null)
            {
                // Writes the field directly, so SetProperty is bypassed and no DayToDisplay change
                // is announced; the redraw comes only from the awaited handler. For example, a
                // Wednesday moves to the Wednesday of the following week.
                dayToDisplay = dayToDisplay.AddDays(7);
                await ReloadScheduler();
            }
        }
        private async Task EditDraft()
        {
            if (CalendarDraft != null)
            {
                // A draft already sent for approval is only reopened after the user confirms. It
                // also gets a fresh CalendarGuid, so the edited copy no longer carries the
                // identifier of the version that was sent.
                if (CalendarDraft.Status == RouteDraftStatus.WaitingForApprovement)
                {
                    if (await DialogService.ConfirmDialogAsync(ResourceService.GetString("confirmEditCalendar"), ResourceService.GetString("OK"),
                       ResourceService.GetString("small_cancel"), false))
                    {
                        CalendarDraft.Status = RouteDraftStatus.UserEditing;
                        CalendarDraft.CalendarGuid = Guid.NewGuid();
                        CalendarDataAdapter.InsertOrReplace(CalendarDraft);
                    }
                }
                else
                {
                    // A draft in any other status is switched to editing and saved without a
                    // prompt.
                    CalendarDraft.Status = RouteDraftStatus.UserEditing;
                    CalendarDataAdapter.InsertOrReplace(CalendarDraft);
                }
            }
            else
            {
                // With no draft, the current calendar is copied into a new draft; this is null if
                // the local insert fails.
                CalendarDraft = CreateCalendarDraft(true);
            }
            // The handler's Task is not awaited here, so EditDraft can finish before the redraw
            // does.
            ReloadScheduler?.Invoke();
        }
        private void OptionsDraft()
        {
            // Builds the action sheet entries in order: clear calendar, then clear draft (only
            // when a draft exists), then a final entry with a null ClickAction that acts as
            // cancel.
            List<GridItem> actions = new List<GridItem>()
            {
                new GridItem()
                {
                    Id = 1,
                    Title = ResourceService.GetString("ClearCalendar"),
                    ClickAction = new Action(() => ClearSchedule())
                }
            };
            if (CalendarDraft != null)
            {
                actions.Add(
                new GridItem()
                {
                    Id = 0,
                    Title = ResourceService.GetString("ClearDraftCalendar"),
                    ClickAction = new Action(() => CancelDraft())
                });
            }
            actions.Add(
                new GridItem()
                {
                    Id = 8,
                    Title = ResourceService.GetString("small_cancel"),
                    ClickAction = null
                });

            DialogService.ActionsDialog(ResourceService.GetString("actionText"), actions, true);
        }
        private async Task PrevButton()
        {
            if (ReloadScheduler != null)
            {
                // Mirror of NextButton: moves seven days back, and only when a reload handler is
                // attached.
                dayToDisplay = dayToDisplay.AddDays(-7);
                await ReloadScheduler();
            }
        }
        private void SendDraft()
        {
            if (CalendarDraft == null)
            {
                return;
            }
            // The confirmation result arrives in the callback, and the upload starts only when the
            // user confirms.
            DialogService.ConfirmDialog(ResourceService.GetString("confirmSendCalendar"), ResourceService.GetString("OK"),
                      ResourceService.GetString("small_cancel"), false, ok =>
                      {
                          if (ok)
                          {
                              SendDraftCalendar();
                          }

                      });
        }

        private async Task AddNewPlan()
        {
            if (ReloadScheduler != null)
            {
                // Replaces CalendarDraft with a new empty plan without asking. If the local insert
                // fails, CalendarDraft becomes null and the scheduler is not reloaded.
                CalendarDraft = CreateCalendarDraft(false);

                if (CalendarDraft != null)
                {
                    await ReloadScheduler();
                }
            }
        }

        private void CancelDraft()
        {
            if (CalendarDraft == null)
            {
                return;
            }

            // After confirmation the callback deletes the draft with all its tasks, writes
            // CurrentCalendar back to storage if there is one, and awaits a redraw.
            DialogService.ConfirmDialog(ResourceService.GetString("confirmDeleteChanges"), ResourceService.GetString("OK"),
                       ResourceService.GetString("small_cancel"), false, async ok =>
                       {
                           if (ok)
                           {
                               CalendarDataAdapter.RemoveCalendarWithTasks(CalendarDraft);
                               CalendarDraft = null;
                               if (CurrentCalendar != null)
                               {
                                   CalendarDataAdapter.InsertOrReplace(CurrentCalendar);
                               }
                               if (ReloadScheduler != null)
                               {
                                   await ReloadScheduler();
                               }
                           }
                       });
        }

        private void SendDraftCalendar()
        {
            // An absent draft, or one whose task list is null or empty, stops the upload with a
            // message.
            if (CalendarDraft == null || CalendarDraft.Tasks.IsNullOrEmpty())
            {
                DialogService.MessageDialog(ResourceService.GetString("routeDraftIsEmpty"), null);
                return;
            }

            // Every task except on-site bulk loading, unloading and quick unloading must have a
            // positive ContractorId and a loaded Contractor. For example, a visit with
            // ContractorId 0 blocks sending, while an unloading task with no contractor does not.
            if (CalendarDraft.Tasks.Where(y =>
                y.TaskType != TaskType.OnSiteBulkLoading
                && y.TaskType != TaskType.Unloading
                && y.TaskType != TaskType.QuickUnloading).
                Any(x => x.ContractorId <= 0 || x.Contractor == null))
            {
                DialogService.MessageDialog(ResourceService.GetString("routeDraftVisitsWithoutContractor"), null);
                return;
            }

            // The server is pinged before uploading. A null result or any status other than 200 OK
            // aborts with a connection error, and that message dialog is not awaited.
            var pingResult = MobileUsersRepository.PingMe();
            if (pingResult == null || pingResult.StatusCode != HttpStatusCode.OK)
            {
                DialogService.MessageDialogAsync(ResourceService.GetString("connection_error"), "OK");
                return;
            }

            // Uploads the draft after mapping it to the web API model. A failed result or a
            // missing value shows the server's error message, which may be null, and leaves the
            // draft untouched.
            var result = MobileHandelRepository.AddNewCalendar(CalendarMapper.Map(CalendarDraft));
            if (!result.IsSucceed || result.Value == null)
            {
                DialogService.MessageDialog(result.Error?.Message, null);
                return;
            }
            RouteDraftStatus status = RouteDraftStatus.WaitingForApprovement;
            // When the server reports the route as awaiting approval, its returned calendar
            // replaces CurrentCalendar and is marked active, and the local draft and its tasks are
            // deleted.
            if (result.Value.Status == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_RouteStatus.AwaitingApproval)
            {
                CurrentCalendar = CalendarMapper.Map(result.Value);
                CurrentCalendar.IsActive = true;
                status = RouteDraftStatus.Accepted;
                CalendarDataAdapter.RemoveCalendarWithTasks(CalendarDraft);
                CalendarDraft = null;

                OperationState inserted = CalendarDataAdapter.InsertOrReplace(CurrentCalendar);
                // The route notification appears only when the day is not opened and the new
                // current calendar was saved locally.
                if (!PreferencesService.IsDayOpened && inserted.IsCorrect)
                    NotificationService.ShowNotification(ResourceService.GetString("acceptRoute"), NotificationId.Route);
            }
            else
            {
                // Any other server status keeps the local draft and stores it with the
                // waiting-for-approval status, which later shows the waiting overlay.
                CalendarDraft.Status = status;
                OperationState inserted = CalendarDataAdapter.InsertOrReplace(CalendarDraft);
                if (CalendarDraft.Status == RouteDraftStatus.Accepted && !PreferencesService.IsDayOpened && inserted.IsCorrect)
                    NotificationService.ShowNotification(ResourceService.GetString("acceptRoute"), NotificationId.Route);
            }
            ReloadScheduler?.Invoke();
        }

        private void ClearSchedule()
        {
            DialogService.ConfirmDialog(ResourceService.GetString("confirmClearRoute"), ResourceService.GetString("OK"),
                   ResourceService.GetString("small_cancel"), false, ok =>
                   {
                       if (ok)
                       {
                           if (ClearScheduler != null)
                           {
                               // Only signals the view; what gets cleared is decided by the
                               // handler.
                               ClearScheduler();
                           }
                       }
                   });
        }

        /// <summary>
        /// Hides or show ui buttons depends on current route status.
        /// </summary>
        /// <param name="status">Current route status</param>
        public void ChangeBindingsStates(RouteDraftStatus status)
        {
            // This branch catches a default status or a missing draft first, so later branches can
            // read CalendarDraft.Tasks without a null check. Here the clear button depends on the
            // current calendar having tasks.
            if (status == default(RouteDraftStatus) || CalendarDraft == null)
            {
                IsScheduleOverlayVisible = false;
                IsCancelDraftButtonVisible = IsSendDraftButtonVisible = false;
                IsBottomPanelVisible = true;
                IsClearButtonVisible = CurrentCalendar != null && !CurrentCalendar.Tasks.IsNullOrEmpty();
            }
            else if (status == RouteDraftStatus.Accepted && PreferencesService.IsDayOpened)
            {
                // An accepted route while the working day is open shows a two-line overlay and
                // hides every editing control, including the bottom panel.
                ScheduleOverlay = $"{ResourceService.GetString("routeAccepted")}{Environment.NewLine}{ResourceService.GetString("closeDayToImportNewPlan")}";
                IsScheduleOverlayVisible = true;
                IsCancelDraftButtonVisible = IsSendDraftButtonVisible = IsBottomPanelVisible = false;
                IsClearButtonVisible = false;
            }
            else if (status == RouteDraftStatus.Accepted && !PreferencesService.IsDayOpened && CalendarDraft != null)
            {
                // An accepted route with the day closed leaves the schedule editable; the clear
                // button shows only when the draft has tasks.
                IsScheduleOverlayVisible = false;
                IsCancelDraftButtonVisible = IsSendDraftButtonVisible = false;
                IsBottomPanelVisible = true;
                IsClearButtonVisible = CalendarDraft.Tasks.IsNullOrEmpty() ? false : true;
            }
            else if (status == RouteDraftStatus.WaitingForApprovement)
            {
                // While the draft waits for approval, the overlay is shown and every editing
                // control is hidden.
                ScheduleOverlay = ResourceService.GetString("WaitingForAcceptationPlan");
                IsScheduleOverlayVisible = true;
                IsCancelDraftButtonVisible = IsSendDraftButtonVisible = false;
                IsClearButtonVisible = false;
                IsBottomPanelVisible = false;
            }
            else if (status == RouteDraftStatus.UserEditing)
            {
                IsScheduleOverlayVisible = false;
                // While editing, the send and cancel buttons and the bottom panel are shown. A
                // status that matches no branch leaves every property as it was.
                IsCancelDraftButtonVisible = IsSendDraftButtonVisible = IsBottomPanelVisible = true;
                IsClearButtonVisible = CalendarDraft.Tasks.IsNullOrEmpty() ? false : true;
            }
        }

        public void GetMonthName()
        {
            // Counts days back to Monday. Sunday (0) gives (0 - 1 + 7) % 7 = 6, so it steps back
            // six days; Wednesday (3) gives 2.
            int offset = ((int)DayToDisplay.DayOfWeek - 1 + 7) % 7;
            DateTime startOfWeek = DayToDisplay.AddDays(-1 * offset).Date;
            // Compares the Monday with the Sunday six days later. A week inside one month gives
            // "Month Year"; one that crosses months gives "Month / Month Year"; one that crosses
            // years gives both months, each with its own year. Month names use the current
            // culture.
            if (startOfWeek.Month != startOfWeek.AddDays(6).Month)
            {
                if (startOfWeek.Year != startOfWeek.AddDays(6).Year)
                    MonthAndYear = $"{(startOfWeek.ToString("MMMM", CultureInfo.CurrentCulture))} {startOfWeek.Year} / {(startOfWeek.AddDays(6).ToString("MMMM", CultureInfo.CurrentCulture))} {startOfWeek.AddDays(6).Year}";
                else
                    MonthAndYear = $"{(startOfWeek.ToString("MMMM", CultureInfo.CurrentCulture))} / {(startOfWeek.AddDays(6).ToString("MMMM", CultureInfo.CurrentCulture))} {startOfWeek.Year}";
            }
            else
            {
                MonthAndYear = $"{(startOfWeek.ToString("MMMM", CultureInfo.CurrentCulture))} {startOfWeek.Year}";
            }
        }

        /// <summary>
        /// Creates new draft and save it in database or returns null if any error was occurred.
        /// </summary>
        /// <param name="copyCurrentRoute">Pass false if new empty calendar should be create (it's add new plan function).  
        /// In other cases pass true to copy current calendar</param>
        /// <returns></returns>
        public CalendarModel CreateCalendarDraft(bool copyCurrentRoute)
        {
            CalendarModel draft;

            // A copy is made only when asked for and a current calendar exists; otherwise an empty
            // plan is built even if copying was requested.
            if (copyCurrentRoute && CurrentCalendar != null)
            {
                draft = new CalendarModel(CurrentCalendar, false, RouteDraftStatus.UserEditing);
            }
            else
            {
                // The empty plan runs one year from today and starts in editing status with no
                // tasks. BaseCalendarGuid points at the current calendar, or at a fresh GUID when
                // none exists; ViewAppeared compares this value with the active calendar's GUID.
                draft = new CalendarModel()
                {
                    CalendarGuid = Guid.NewGuid(),
                    UserId = PreferencesService.LoggedUserId,
                    CurrentDate = DateTime.Today,
                    DateFrom = DateTime.Today,
                    DateTo = DateTime.Today.AddYears(1),
                    IsActive = false,
                    BaseCalendarGuid = CurrentCalendar != null ? CurrentCalendar.CalendarGuid : Guid.NewGuid(),
                    Status = RouteDraftStatus.UserEditing,
                    Tasks = new List<TaskModel>()
                };
            }

            // The draft is returned only after it is stored locally; on a failed insert the method
            // returns null, and callers treat that as having no draft.
            var insertResult = CalendarDataAdapter.InsertOrReplace(draft);
            if (!insertResult.IsCorrect)
            {
                return null;
            }

            return draft;
        }

        public async Task AddTask(TaskModel item)
        {
            try
            {
                // Opens the task form and awaits the task it returns; a null or unmodified result
                // changes nothing.
                var model = await NavigationService.Navigate<CalendarFormViewModel, TaskModel, TaskModel>(item);

                if (model != null && model.IsModified)
                {
                    if (CalendarDraft != null)
                    {
                        // The draft status changes only in memory here; it reaches storage on the
                        // next InsertOrReplace of the draft, for example in Back or
                        // ViewDisappearing.
                        CalendarDraft.Status = RouteDraftStatus.UserEditing;
                    }
                    // The returned task is marked as added and stored through the task adapter.
                    model.Status = RouteItemStatus.Added;
                    TaskDataAdapter.InsertOrReplace(model, true, false ,true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from navigation or saving is logged under this class name and not
                // rethrown, so the caller sees a normal completion.
                LogService.AddException(ex, "CalendarWeekViewModel");
            }
        }
        public async Task EditTask(TaskModel item)
        {
            try
            {

                // Order fulfilment, both bulk loading kinds, unloading and quick unloading tasks
                // cannot be edited here; the user gets a message and the form never opens.
                if (item.TaskType == TaskType.OrderFulfillment || item.TaskType == TaskType.OnSiteBulkLoading ||
                item.TaskType == TaskType.OffSiteBulkLoading || item.TaskType == TaskType.Unloading ||
                    item.TaskType == TaskType.QuickUnloading)
                {
                    await DialogService.MessageDialogAsync(ResourceService.GetString("cantEditTask"), "OK");
                    return;
                }
                var model = await NavigationService.Navigate<CalendarFormViewModel, TaskModel, TaskModel>(item);

                if (model != null && model.IsModified)
                {
                    if (CalendarDraft != null)
                    {
                        CalendarDraft.Status = RouteDraftStatus.UserEditing;
                    }
                    // Edited tasks are marked as edited and saved through the calendar adapter,
                    // whereas AddTask saves through the task adapter.
                    model.Status = RouteItemStatus.Edited;
                    CalendarDataAdapter.InsertOrReplace(model, true, false, true);
                }
            }
            catch (Exception ex)
            {
                LogService.AddException(ex, "CalendarWeekViewModel");
            }
        }


        /// <summary>
        /// Both delegates return Task so that callers such as NextButton and CancelDraft can await
        /// the view's handler.
        /// </summary>
        public delegate Task ReloadSchedulerEvent();
        public delegate Task ClearSchedulerEvent();
    }
}
