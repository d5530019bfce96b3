using System.Globalization;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Fragments;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Contractors;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// Form for one task of the week plan: it edits a copy of the task (its type, contractor, day,
    /// hours and recurrence; the recurrence panel that the view shows for SelectedRecurrenceType
    /// gives the days, weeks and months) and hands the copy back marked modified when it is saved;
    /// leaving hands back nothing. Dates are yyyy-MM-dd, hours HH:mm.
    /// </summary>
    public class CalendarFormViewModel : BaseViewModel, IMvxViewModel<TaskModel, TaskModel>, IMvxViewModelResult<TaskModel>
    {
        private const string DateFormat = "yyyy-MM-dd";
        private const string HourFormat = @"hh\:mm";
        private SpinnerItem selectedTaskType;
        private SpinnerItem selectedRecurrenceType;
        private SpinnerItem selectedRecurrenceRange;
        private string startDateText;
        private string hourFromText;
        private string hourToText;
        private string endDateText;
        private string occurrenceCountText;
        private string description;
        private bool isAllDayTask;

        /// <summary>Asks the view to show the panel of that recurrence type.</summary>
        public event Action<int> OnLoadRecurrencePanel;

        /// <summary>Asks the view to point RecurrenceFragment at the panel shown.</summary>
        public event Action OnLoadCurrentRecurrencePanel;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public TaskModel CurrentTask { get; private set; }

        public IRecurrenceFragment RecurrenceFragment { get; set; }

        /// <summary>The types a task of the plan can be given here; the others come from the back office.</summary>
        public List<SpinnerItem> TaskTypes { get; } = new[] { TaskType.CompanyVisit, TaskType.GiftAction, TaskType.SmallDifferentTask }
            .Select(t => new SpinnerItem { Id = (int)t, Name = EnumMobileHelper.GetStringResource(t) }).ToList();

        public List<SpinnerItem> RecurrenceTypes { get; } = Enum.GetValues<RecurrencePanelType>().OrderBy(t => t)
            .Select(t => new SpinnerItem { Id = (int)t, Name = EnumMobileHelper.GetStringResource(t) }).ToList();

        public List<SpinnerItem> RecurrenceRanges { get; } = Enum.GetValues<RecurrenceRange>().Distinct()
            .Select(r => new SpinnerItem { Id = (int)r, Name = EnumMobileHelper.GetStringResource(r) }).ToList();

        public SpinnerItem SelectedTaskType { get => selectedTaskType; set => SetProperty(ref selectedTaskType, value); }

        public SpinnerItem SelectedRecurrenceType
        {
            get => selectedRecurrenceType;
            set
            {
                if (value != null && SetProperty(ref selectedRecurrenceType, value))
                    OnLoadRecurrencePanel?.Invoke(value.Id);
            }
        }

        public SpinnerItem SelectedRecurrenceRange { get => selectedRecurrenceRange; set => SetProperty(ref selectedRecurrenceRange, value); }

        public string ContractorName => CurrentTask?.Contractor?.Name;

        public string StartDateText { get => startDateText; set => SetProperty(ref startDateText, value); }

        public string HourFromText { get => hourFromText; set => SetProperty(ref hourFromText, value); }

        public string HourToText { get => hourToText; set => SetProperty(ref hourToText, value); }

        public bool IsAllDayTask { get => isAllDayTask; set => SetProperty(ref isAllDayTask, value); }

        /// <summary>The day the recurrence ends on, when it ends at a date.</summary>
        public string EndDateText { get => endDateText; set => SetProperty(ref endDateText, value); }

        /// <summary>How many times it recurs, when it ends after a number of repeats.</summary>
        public string OccurrenceCountText { get => occurrenceCountText; set => SetProperty(ref occurrenceCountText, value); }

        public string Description { get => description; set => SetProperty(ref description, value); }

        public IMvxAsyncCommand SelectContractorCommand => new MvxAsyncCommand(SelectContractor);

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        /// <summary>
        /// A task that does not recur yet has its panels start from its day: every 1, on its
        /// weekday, its day of the month and its month.
        /// </summary>
        public void Prepare(TaskModel parameter)
        {
            var task = parameter ?? new TaskModel { StartDate = DateTime.Today };
            CurrentTask = task.CloneForDraft();
            (CurrentTask.Id, CurrentTask.IdOfClonedTask) = (task.Id, task.IdOfClonedTask);
            var day = task.StartDate.Date;
            if (CurrentTask.Periodicity == 0) CurrentTask.Periodicity = 1;
            if (CurrentTask.DayNumber == 0) CurrentTask.DayNumber = day.Day;
            if (CurrentTask.MonthNumber == 0) CurrentTask.MonthNumber = day.Month;
            if (CurrentTask.WeekDays == WeekDays.None) CurrentTask.WeekDays = (WeekDays)(1 << (int)day.DayOfWeek);

            SelectedTaskType = TaskTypes.FirstOrDefault(t => t.Id == (int)task.TaskType) ?? TaskTypes[0];
            SelectedRecurrenceType = RecurrenceTypes.Single(t => t.Id == (task.IsRecurring ? (int)task.RecurrenceType : (int)RecurrencePanelType.None));
            SelectedRecurrenceRange = RecurrenceRanges.Single(r => r.Id == (int)task.RecurrenceRange);
            StartDateText = day.ToString(DateFormat);
            HourFromText = task.HourFrom.ToString(HourFormat);
            HourToText = task.HourTo.ToString(HourFormat);
            IsAllDayTask = task.IsAllDayTask;
            EndDateText = (task.EndDate < day ? day : task.EndDate.Date).ToString(DateFormat);
            OccurrenceCountText = task.OccurrenceCount.ToString();
            Description = task.Description;
        }

        /// <summary>The contractor chosen on the contractor selector.</summary>
        private async Task SelectContractor()
        {
            var contractor = await NavigationService.Navigate<ContractorSelectorViewModel, ContractorSelectorOptions, Contractor>(
                new ContractorSelectorOptions { Mode = SelectorContractorMode.ReturnValue });
            if (contractor == null)
                return;
            CurrentTask.Contractor = contractor;
            CurrentTask.ContractorId = contractor.Id;
            await RaisePropertyChanged(() => ContractorName);
        }

        /// <summary>
        /// Hands the task back with the form's values, unless a date, hour or number of repeats
        /// can't be read. A recurring task takes the shown panel's days, weeks and months; one that
        /// does not recur ends on its day.
        /// </summary>
        private async Task Save()
        {
            var range = (RecurrenceRange)SelectedRecurrenceRange.Id;
            var recurring = SelectedRecurrenceType.Id != (int)RecurrencePanelType.None;
            var endDate = DateTime.MinValue;
            var count = 0;
            if (!DateTime.TryParseExact(StartDateText?.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var startDate)
                || !TimeSpan.TryParseExact(HourFromText?.Trim(), HourFormat, CultureInfo.InvariantCulture, out var hourFrom)
                || !TimeSpan.TryParseExact(HourToText?.Trim(), HourFormat, CultureInfo.InvariantCulture, out var hourTo)
                || recurring && range == RecurrenceRange.WithEndingAt && !DateTime.TryParseExact(EndDateText?.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate)
                || recurring && range == RecurrenceRange.LimitedWithRepetitionNumber && !int.TryParse(OccurrenceCountText, out count))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("scheduleFormWrongValue"), "OK");
                return;
            }

            var task = CurrentTask;
            task.TaskType = (TaskType)SelectedTaskType.Id;
            (task.StartDate, task.HourFrom, task.HourTo, task.IsAllDayTask, task.Description) = (startDate, hourFrom, hourTo, IsAllDayTask, Description);
            task.IsRecurring = recurring;
            task.EndDate = recurring && range == RecurrenceRange.WithEndingAt ? endDate : startDate;
            task.OccurrenceCount = count;
            if (recurring)
            {
                task.RecurrenceType = (RecurrenceType)SelectedRecurrenceType.Id;
                task.RecurrenceRange = range;
                OnLoadCurrentRecurrencePanel?.Invoke();
                if (RecurrenceFragment != null)
                    (task.WeekOfMonth, task.WeekDays, task.DayNumber, task.Periodicity, task.MonthNumber)
                        = (RecurrenceFragment.WeekOfMonth, RecurrenceFragment.WeekDays, RecurrenceFragment.DayNumber, RecurrenceFragment.Periodicity, RecurrenceFragment.MonthNumber);
            }
            if (task.TaskGuid == Guid.Empty)
                task.TaskGuid = Guid.NewGuid();
            task.IsModified = true;
            await NavigationService.Close(this, task);
        }
    }
}
