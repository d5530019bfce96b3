/*
 * Drives the scheduler screen. It keeps the displayed day and the day or week mode, moves them by
 * 1 or 7 days, and awaits ReloadScheduler so the view redraws from the new values. It opens and
 * closes the work day by storing action models through BaseActionModelDataAdapter, then sets
 * PreferencesService.IsDayOpened and starts the main background workers. Which open and close
 * buttons show is worked out from the OpenDay, IsDayOpened and CalendarDayOpened preferences. A
 * chosen task leads to other screens for its contractor, its order or the warehouse.
 */
using System.Globalization;
using System.Net;
using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Contractors;
using MobileHandel.Core.ViewModels.Invoices;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Core.ViewModels.Payments;
using MobileHandel.Core.ViewModels.Receipts;
using MobileHandel.Core.ViewModels.WarehouseIn;
using MobileHandel.Core.ViewModels.WarehouseOut;
using MvvmCross;
using MvvmCross.Commands;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// The accepted plan's tasks by day or by week, what is done for a task (its visit, the
    /// contractor's documents, the warehouse), and the work day opened and closed. The day's and
    /// the visits' actions are stored and sent by the background workers.
    /// </summary>
    public class CalendarDayViewModel : BaseViewModel
    {
        /// <summary>
        /// Move and Show await this event's handler, so it returns a task, while ViewAppeared
        /// starts it without waiting for it.
        /// </summary>
        public event CalendarWeekViewModel.ReloadSchedulerEvent ReloadScheduler;

        /// <summary>
        /// These services are handed in by the constructor and are never reassigned.
        /// </summary>
        public readonly IOpenCloseActionService OpenCloseActionService;
        public readonly IVisitDataAdapter VisitDataAdapter;
        public readonly IBaseActionModelDataAdapter BaseActionModelDataAdapter;
        public readonly IActionMapper ActionMapper;
        public readonly IPermissionsService PermissionsService;
        public readonly IBackgroundWorkManager BackgroundWorkManager;
        public readonly ICalendarDataAdapter CalendarDataAdapter;

        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;

        private CalendarModel currentCalendar;
        private TaskModel selectedTask;
        private List<TaskModel> weekItems;
        private DateTime dayToDisplay = DateTime.Today;
        private CalendarViewType currentViewType;
        private string monthAndYear = string.Empty;
        private bool isCloseDayEnabled;
        private bool isOpenDayVisible;
        private bool isCloseDayVisible;

        /// <summary>
        /// Each command is built once here, so bindings always see the same instances.
        /// </summary>
        public CalendarDayViewModel(IOpenCloseActionService openCloseActionService, IVisitDataAdapter visitDataAdapter, IBaseActionModelDataAdapter baseActionModelDataAdapter,
            IActionMapper actionMapper, IPermissionsService permissionsService, IBackgroundWorkManager backgroundWorkManager, ICalendarDataAdapter calendarDataAdapter)
        {
            OpenCloseActionService = openCloseActionService;
            VisitDataAdapter = visitDataAdapter;
            BaseActionModelDataAdapter = baseActionModelDataAdapter;
            ActionMapper = actionMapper;
            PermissionsService = permissionsService;
            BackgroundWorkManager = backgroundWorkManager;
            CalendarDataAdapter = calendarDataAdapter;
            BackCommand = new MvxAsyncCommand(() => NavigationService.Close(this));
            // Prev and Next only pass a direction; Move turns it into days according to
            // CurrentViewType.
            PrevButtonCommand = new MvxAsyncCommand(() => Move(-1));
            NextButtonCommand = new MvxAsyncCommand(() => Move(1));
            DayViewCommand = new MvxAsyncCommand(() => Show(CalendarViewType.Day));
            WeekViewCommand = new MvxAsyncCommand(() => Show(CalendarViewType.Week));
            OpenDayCommand = new MvxAsyncCommand(OpenDay);
            CloseDayCommand = new MvxAsyncCommand(CloseDay);
        }

        public CalendarModel CurrentCalendar { get => currentCalendar; set => SetProperty(ref currentCalendar, value); }
        public TaskModel SelectedTask { get => selectedTask; set => SetProperty(ref selectedTask, value); }
        public List<TaskModel> WeekItems { get => weekItems; set => SetProperty(ref weekItems, value); }
        public DateTime DayToDisplay { get => dayToDisplay; set => SetProperty(ref dayToDisplay, value); }
        public CalendarViewType CurrentViewType { get => currentViewType; set => SetProperty(ref currentViewType, value); }
        public string MonthAndYear { get => monthAndYear; set => SetProperty(ref monthAndYear, value); }
        public bool IsCloseDayEnabled { get => isCloseDayEnabled; set => SetProperty(ref isCloseDayEnabled, value); }
        public bool IsOpenDayVisible { get => isOpenDayVisible; set => SetProperty(ref isOpenDayVisible, value); }
        public bool IsCloseDayVisible { get => isCloseDayVisible; set => SetProperty(ref isCloseDayVisible, value); }

        /// <summary>The Monday of the displayed day's week, and its Sunday.</summary>
        public DateTime FirstDayOfWeekDate => DayToDisplay.Date.AddDays(-(((int)DayToDisplay.DayOfWeek + 6) % 7));
        /// <summary>
        /// Adds six days to the Monday. For a displayed Sunday, DayOfWeek is 0 and (0 + 6) % 7 = 6,
        /// so the Monday is six days back and this Sunday is the displayed day itself. For a
        /// Wednesday, (3 + 6) % 7 = 2, so it is the coming Sunday.
        /// </summary>
        public DateTime LastDayOfWeekDate => FirstDayOfWeekDate.AddDays(6);

        public IMvxAsyncCommand BackCommand { get; }
        public IMvxAsyncCommand PrevButtonCommand { get; }
        public IMvxAsyncCommand NextButtonCommand { get; }
        public IMvxAsyncCommand DayViewCommand { get; }
        public IMvxAsyncCommand WeekViewCommand { get; }
        public IMvxAsyncCommand OpenDayCommand { get; }
        public IMvxAsyncCommand CloseDayCommand { get; }

        /// <summary>
        /// Resolved again from the container on every access.
        /// </summary>
        private IOrderDataAdapter OrderDataAdapter => Mvx.IoCProvider.Resolve<IOrderDataAdapter>();

        /// <summary>The user's accepted plan (none: the screen says so and closes).</summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            // Left null when the adapter returns no response or no model.
            CurrentCalendar = CalendarDataAdapter.GetCurrentCalendar(PreferencesService.LoggedUserId)?.Model;
        }

        /// <summary>
        /// Reads the open and close state again from preferences each time the view appears, before
        /// asking the view to reload.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            await RefreshOpenCloseVisible();
            ReloadScheduler?.Invoke();
        }

        private async Task Move(int direction)
        {
            // Day view steps one day and week view seven, so Prev in week view moves DayToDisplay
            // back by exactly one week.
            DayToDisplay = DayToDisplay.AddDays(direction * (CurrentViewType == CalendarViewType.Day ? 1 : 7));
            // The check covers the case where no view has subscribed yet; DayToDisplay still
            // changes.
            if (ReloadScheduler != null)
                await ReloadScheduler();
        }

        private async Task Show(CalendarViewType viewType)
        {
            // The mode is set before the reload, so the handler reads the new mode.
            CurrentViewType = viewType;
            if (ReloadScheduler != null)
                await ReloadScheduler();
        }

        /// <summary>
        /// Day view gives the full weekday and date in the current culture. Week view gives the
        /// Monday to Sunday range, with the year only on the end date.
        /// </summary>
        public void GetMonthName()
            => MonthAndYear = CurrentViewType == CalendarViewType.Day
                ? DayToDisplay.ToString("dddd, d MMMM yyyy", CultureInfo.CurrentCulture)
                : $"{FirstDayOfWeekDate.ToString("d MMMM", CultureInfo.CurrentCulture)} – {LastDayOfWeekDate.ToString("d MMMM yyyy", CultureInfo.CurrentCulture)}";

        /// <summary>Opening the day is offered while it is closed, closing it while it is open, when the settings ask for the day to be opened.</summary>
        public Task RefreshOpenCloseVisible()
        {
            // With the OpenDay setting off, neither button shows. With it on, exactly one of the
            // two is true.
            IsOpenDayVisible = PreferencesService.OpenDay && !PreferencesService.IsDayOpened;
            IsCloseDayVisible = PreferencesService.OpenDay && PreferencesService.IsDayOpened;
            return Task.CompletedTask;
        }

        /// <summary>The day can be closed once it is open (closing refuses while a visit is open).</summary>
        public void CloseDayButtonEnabling() => IsCloseDayEnabled = PreferencesService.IsDayOpened;

        /// <summary>Whether the back office answers; without an answer, or refused, the device counts as offline.</summary>
        public async Task<bool> CheckIsOnline()
        {
            ResponseResult<DateTime> ping;
            // The loading dialog is disposed when the using statement ends, which is after the
            // awaited ping finishes.
            using (UserDialogs.Loading(ResourceService.GetString("checkingConnection")))
                ping = await Task.Run(() => MobileUsersRepository.PingMe());
            // A null response, a failed one, or a timeout or unauthorized status all count as
            // offline.
            return ping != null && ping.IsSucceed && ping.StatusCode != HttpStatusCode.RequestTimeout && ping.StatusCode != HttpStatusCode.Unauthorized;
        }

        /// <summary>The odometer and the vehicles as the settings ask; the opening is stored and sent.</summary>
        private async Task OpenDay()
        {
            // Returns early if the day is already open, so a second tap stores no second opening
            // action.
            if (PreferencesService.IsDayOpened)
                return;
            var prepared = await OpenCloseActionService.PrepareOpenDayAsync();
            // A failed or empty preparation stores nothing. Its message is shown only when it is
            // not blank.
            if (!prepared.IsCorrect || prepared.Model == null)
            {
                if (!string.IsNullOrWhiteSpace(prepared.Message))
                    await DialogService.MessageDialogAsync(prepared.Message, "OK");
                return;
            }
            // If storing fails, Store has already shown why, and IsDayOpened stays false.
            if (!await Store(OpenCloseActionService.GetOpenDayAction(prepared.Model.VehicleOdometer, prepared.Model.SelectedVehicles)))
                return;
            // The flag changes only after the opening action is stored.
            PreferencesService.IsDayOpened = true;
            await DayChanged();
        }

        /// <summary>Refused while a visit is open; else the plan's day (when opened) and the work day are closed, stored and sent.</summary>
        private async Task CloseDay()
        {
            if (!PreferencesService.IsDayOpened)
                return;
            // A missing model counts as zero opened visits, so the close is not refused on that
            // ground.
            if ((VisitDataAdapter.GetOpenedVisits().Model?.Count ?? 0) > 0)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("closeDayVisitOpened"), "OK");
                return;
            }
            // Stays null when the settings don't ask for the odometer. Cancelling the prompt
            // returns before anything is stored.
            int? odometer = null;
            if (PreferencesService.AskForOdometerOnDay)
            {
                var (accepted, value) = await OpenCloseActionService.AskForOdometer();
                if (!accepted)
                    return;
                odometer = value;
            }
            // The calendar-day close is stored only while a calendar day is marked open. If it
            // fails, the method stops before that mark is cleared.
            if (PreferencesService.CalendarDayOpened.HasValue && !await Store(OpenCloseActionService.GetCloseCalendarDayAction()))
                return;
            // This is cleared before the work-day close is stored. If that store fails,
            // CalendarDayOpened stays null while IsDayOpened stays true, so a second try skips the
            // calendar-day close.
            PreferencesService.CalendarDayOpened = null;
            if (!await Store(OpenCloseActionService.GetCloseDayAction(odometer)))
                return;
            // The day counts as closed only once its close action has been stored.
            PreferencesService.IsDayOpened = false;
            await DayChanged();
        }

        private async Task<bool> Store(BaseActionModel action)
        {
            // The action is inserted or replaced. A failed result's message is shown, and its
            // IsCorrect becomes the method's answer, which both callers use to stop early.
            var stored = BaseActionModelDataAdapter.InsertOrReplaceAction(action);
            if (!stored.IsCorrect)
                await DialogService.MessageDialogAsync(stored.Message, "OK");
            return stored.IsCorrect;
        }

        private async Task DayChanged()
        {
            // Workers start first. The buttons are then worked out again from the preference just
            // changed.
            BackgroundWorkManager.StartMainWorkers();
            await RefreshOpenCloseVisible();
            // Runs after the visibility refresh, so the enabled state matches the new IsDayOpened.
            CloseDayButtonEnabling();
        }

        /// <summary>A new order for the task's contractor.</summary>
        public Task ActionTradeClick(TaskModel task) => NavigationService.Navigate<OrderSelectedPoductsViewModel, OrderParameter>(new OrderParameter { ContractorId = task.ContractorId });

        /// <summary>
        /// Only the contractor is passed on as the receipt screen's parameter.
        /// </summary>
        public Task CreateRecipt(TaskModel task, Contractor contractor) => NavigationService.Navigate<ReciptSelectedProductsViewModel, Contractor>(contractor);

        public Task ContractorInvoices(TaskModel task) => NavigationService.Navigate<InvoicesViewModel>();

        /// <summary>A payment from the task's contractor for his invoices.</summary>
        public Task ContractorPayments(TaskModel task) => NavigationService.Navigate<PaymentCreateViewModel, PaymentParameter>(new PaymentParameter
        {
            ContractorId = task.ContractorId, Customer = new Buyer { Id = task.ContractorId, Name = task.Contractor?.Name, Nip = task.Contractor?.Nip }
        });

        /// <summary>The goods of the task's order (its back-office id) issued from the warehouse.</summary>
        public Task WarehouseOutToOrder(TaskModel task) => NavigationService.Navigate<WarehouseOutCreateViewModel, int>(task.DocumentId);

        /// <summary>
        /// The whole task is handed to the warehouse-in screen inside its parameter.
        /// </summary>
        public Task WarehouseIn(TaskModel task) => NavigationService.Navigate<WarehouseInCreateViewModel, WarehouseInDocumentParameter>(new WarehouseInDocumentParameter { Task = task });

        /// <summary>
        /// The limits screen is opened by the contractor's local id.
        /// </summary>
        public Task ActionMerchantLimitsClick(Contractor contractor) => NavigationService.Navigate<ContractorTradeLimitsViewModel, int>(contractor.Id);

        /// <summary>The details of the task's order, found by its back-office id.</summary>
        public async Task OrderDetailFromCalendar(int documentId)
        {
            // FindOrder has already told the user when the order is missing, so a null result just
            // ends the method here.
            var order = await FindOrder(documentId);
            if (order != null)
                await NavigationService.Navigate<OrderDetailsViewModel, OrderParameter>(new OrderParameter { OrderId = order.Id });
        }

        /// <summary>Asks the back office for the invoice to the task's order and tells what came of it.</summary>
        public async Task InvoiceForOrder(TaskModel task)
        {
            var order = await FindOrder(task.DocumentId);
            // Because of the && operator, the order service is resolved and called only when an
            // order was found. A result of 0 shows the not-created message, and any other value
            // shows nothing.
            if (order != null && await Mvx.IoCProvider.Resolve<IOrderService>().CreateInvoiceForOrder(order.Id) == 0)
                await DialogService.MessageDialogAsync(ResourceService.GetString("invoiceForOrderNotCreated"), "OK");
        }

        /// <summary>
        /// Looks the order up by its back-office id. Callers then use the local Order.Id it
        /// returns, which is not the same as hmId.
        /// </summary>
        private async Task<Order> FindOrder(int hmId)
        {
            // A missing model, whatever the cause, is reported as the order not being on the
            // device.
            var order = OrderDataAdapter.GetByHMId(hmId).Model;
            if (order == null)
                await DialogService.MessageDialogAsync(ResourceService.GetString("orderNotOnDevice"), "OK");
            return order;
        }

        /// <summary>The contractor's details: code, name, tax number, address and verification.</summary>
        public Task ContractorDetailsClick(int contractorId) => NavigationService.Navigate<ContractorDetailsViewModel, int>(contractorId);

        /// <summary>The contractor's sales as the back office reports them.</summary>
        public Task SaleContractorRaport(int contractorId) => NavigationService.Navigate<ContractorSaleRaportViewModel, int>(contractorId);

        /// <summary>The visit screen listing the task contractor's trade actions, as the contractor selector opens it.</summary>
        public Task ActionMarketingClick(TaskModel task) => NavigationService.Navigate<VisitViewModel, VisitParameter>(new VisitParameter { ContractorId = task.ContractorId, VisitViewMode = VisitViewMode.Marketing });
    }
}
