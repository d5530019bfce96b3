using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AppStart;
using Com.Syncfusion.Schedule;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Fragments;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Droid;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>The week plan's task form: a task added on the plan through it, and its recurrence panels.</summary>
    public class CalendarFormTests : AppTest
    {
        /// <summary>
        /// Spins for up to 30 seconds until the topmost unfinished screen has the named type. On
        /// timeout the failure message is the type actually on top, so a failing run shows the
        /// screen it stopped on.
        /// </summary>
        private void WaitFor(string screen) => Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == screen, TimeSpan.FromSeconds(30)), Screen.GetType().Name);

        /// <summary>The recurrence panel that the form shows.</summary>
        private FrameLayout Panel => (FrameLayout)View<FrameLayout>(Resource.Id.recurringPanels).GetChildAt(0);

        /// <summary>
        /// Picks the recurrence by the label the spinner shows, found through each item's ToString,
        /// so the test follows the visible labels rather than item positions. Each choice puts that
        /// recurrence's panel into the container that Panel reads.
        /// </summary>
        private void ChooseRecurrence(string name)
        {
            var spinner = View<MvxSpinner>(Resource.Id.taskRecurrenceTypeSpinner);
            spinner.SetSelection(spinner.ItemsSource.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(name));
        }

        /// <summary>A device with the data file's shop, the plan's draft of January 2025 without tasks, logged in at the server stand-in.</summary>
        private void StartWithAnEmptyDraft()
        {
            // The draft goes into the test's new Realm store before the app starts, so it is
            // already stored when the first screens load. Its UserEditing status and empty task
            // list are what the single-task and send checks start from.
            new CalendarDataAdapter().InsertOrReplace(new CalendarModel
            {
                CalendarGuid = Guid.NewGuid(), CurrentDate = new DateTime(2025, 1, 1), DateFrom = new DateTime(2025, 1, 1), DateTo = new DateTime(2025, 12, 31),
                Status = RouteDraftStatus.UserEditing, Tasks = new List<TaskModel>()
            });
            // Run returns the started screens, and both Screen and screens[1] read that list.
            screens = AndroidStart.Run(null, TextWriter.Null);
            // Contractor 2 is the only one stored, so the selector later lists one row and the
            // saved task must carry id 2.
            Get<IContractorDataAdapter>().InsertOrReplace(new Contractor { Id = 2, Code = "SKLEP-ZAKATEK", Name = "Sklep Spożywczy Zakątek", Address = new ContractorAddress { FullAddress = "ul. Leśna 4, 32-020 Wieliczka" } });
            Get<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            // The login is asserted here so that a failed session stops the test at its cause
            // rather than at the later send.
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
        }

        [Fact]
        public void ATaskAddedOnTheWeekPlanThroughTheFormIsStoredInTheDraftAndSentWithThePlan()
        {
            StartWithAnEmptyDraft();
            // screens[1] is the week plan's activity. Its view model is held so the test can poll
            // WeekItems and RouteDraftStatus after the form has closed.
            var weekPlan = (CalendarWeekViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)screens[1]).ViewModel;
            var container = View<FrameLayout>(Resource.Id.scheduleContainer);
            // The schedule control reaches the container only after the screen starts, so the cell
            // can be tapped only once it is the container's one child.
            Assert.True(SpinWait.SpinUntil(() => container.ChildCount == 1, TimeSpan.FromSeconds(30)));

            // Thursday 2 January 2025, 10:00: "Dodaj" on the empty cell opens the form for it.
            var cell = Java.Util.Calendar.Instance;
            // java.util.Calendar counts months from zero, so month 0 here is January.
            cell.Set(2025, 0, 2, 10, 0);
            // The answer is queued before the tap, because the dialog the tap raises takes its
            // answer from this queue.
            UserDialogs.Answers.Enqueue("Dodaj");
            ((SfSchedule)container.GetChildAt(0)).TapCell(cell);
            WaitFor("CalendarFormView");
            // The form starts from the tapped cell: the cell's date and hour, with an end one hour
            // later.
            Assert.Equal(("2025-01-02", "10:00", "11:00"), (View<EditText>(Resource.Id.taskStartDate).Text, View<EditText>(Resource.Id.taskHourFrom).Text, View<EditText>(Resource.Id.taskHourTo).Text));

            var types = View<MvxSpinner>(Resource.Id.taskTypeSpinner);
            // The type is chosen by its label, and the saved task must hold TaskType.GiftAction.
            types.SetSelection(types.ItemsSource.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Akcja gratisowa"));
            View<Button>(Resource.Id.taskSelectContractorButton).PerformClick();
            WaitFor("ContractorSelectorView");
            var rows = View<RecyclerView>(Resource.Id.list_of_contractors);
            Assert.True(SpinWait.SpinUntil(() => rows.ChildCount == 1, TimeSpan.FromSeconds(30)));
            // The one row is contractor 2. Clicking it closes the selector and hands the
            // contractor back to the form.
            rows.GetChildAt(0).PerformClick();
            WaitFor("CalendarFormView");
            // The contractor's name reaches the form only after the selector closes, so the test
            // waits for it before editing further.
            Assert.True(SpinWait.SpinUntil(() => View<TextView>(Resource.Id.taskContractorName).Text == "Sklep Spożywczy Zakątek", TimeSpan.FromSeconds(30)));
            // Only the start hour changes. The end stays at the prefilled 11:00, which the stored
            // task must keep.
            View<EditText>(Resource.Id.taskHourFrom).Text = "09:30";
            // Weekly, every second week. The weekly panel starts with the start date's weekday
            // ticked (Thursday, as the second test shows), so ticking Monday yields both days.
            ChooseRecurrence("Co tydzień");
            Panel.FindViewById<EditText>(Resource.Id.periodicityEditText).Text = "2";
            Panel.FindViewById<CheckBox>(Resource.Id.checkBoxMonday).PerformClick();
            var ranges = View<MvxSpinner>(Resource.Id.taskRecurrenceRangeSpinner);
            // The "Do dnia" range with the end date typed below must be stored as
            // RecurrenceRange.WithEndingAt with that EndDate.
            ranges.SetSelection(ranges.ItemsSource.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Do dnia"));
            View<EditText>(Resource.Id.taskEndDate).Text = "2025-03-31";
            View<Button>(Resource.Id.taskSaveButton).PerformClick();

            WaitFor("CalendarWeekView");
            // Saving returns to the week plan, which must then list the new task.
            Assert.True(SpinWait.SpinUntil(() => weekPlan.WeekItems?.Count == 1, TimeSpan.FromSeconds(30)));
            var task = Assert.Single(Get<ICalendarDataAdapter>().GetCurrentCalendarDraft(0).Model.Tasks);
            // The stored task keeps the cell's date, the edited 09:30 start and the prefilled
            // 11:00 end, and is marked Added.
            Assert.Equal((TaskType.GiftAction, 2, RouteItemStatus.Added, new DateTime(2025, 1, 2), TimeSpan.Parse("09:30"), TimeSpan.Parse("11:00")),
                (task.TaskType, task.ContractorId, task.Status, task.StartDate, task.HourFrom, task.HourTo));
            Assert.Equal((true, RecurrenceType.Weekly, 2, WeekDays.Monday | WeekDays.Thursday, RecurrenceRange.WithEndingAt, new DateTime(2025, 3, 31)),
                (task.IsRecurring, task.RecurrenceType, task.Periodicity, task.WeekDays, task.RecurrenceRange, task.EndDate));

            View<Button>(Resource.Id.sendDraftButton).PerformClick();

            // The plan's status turning WaitingForApprovement marks the send as done, so only then
            // is the server's record read.
            Assert.True(SpinWait.SpinUntil(() => weekPlan.RouteDraftStatus == RouteDraftStatus.WaitingForApprovement, TimeSpan.FromSeconds(30)));
            var sent = Assert.Single(Assert.Single(server.Received("AddNewCalendar"))["Tasks"]);
            // The payload carries HourFrom as the text "09:30:00" and the enums as numbers:
            // RecurrenceType 1 for Weekly, and WeekDays 18 for Monday together with Thursday.
            Assert.Equal((task.TaskGuid, 2, "09:30:00", true, 1, 2, 18), ((Guid)sent["TaskGuid"], (int)sent["ContractorId"], (string)sent["HourFrom"], (bool)sent["IsRecurring"], (int)sent["RecurrenceType"], (int)sent["Periodicity"], (int)sent["WeekDays"]));
        }

        /// <summary>
        /// Each panel keeps its numbers in range (a 0 becomes 1, a month's count at most 12, a month
        /// at most 12) and gives its days: every day or working days, the days ticked, a day number or
        /// a weekday in a week of the month; the task saved takes the shown panel's.
        /// </summary>
        [Fact]
        public async Task TheRecurrencePanelsGiveTheTaskTheirDaysWeeksAndMonths()
        {
            StartWithAnEmptyDraft();
            // The navigation is made on the main thread and yields a task that completes with the
            // TaskModel the form hands back on save. The given task's Id 7 must come back
            // unchanged, with the task marked IsModified.
            var edited = OnMainThread(() => Get<INavigationService>().Navigate<CalendarFormViewModel, TaskModel, TaskModel>(
                new TaskModel { Id = 7, CalendarId = 1, ContractorId = 2, StartDate = new DateTime(2025, 1, 2), HourFrom = TimeSpan.FromHours(9), HourTo = TimeSpan.FromHours(10) }));
            WaitFor("CalendarFormView");
            // No recurrence has been chosen yet, so no panel is shown.
            Assert.Equal(0, View<FrameLayout>(Resource.Id.recurringPanels).ChildCount);

            // The daily panel starts at every day. Choosing work days switches WeekDays to
            // WorkDays and unticks the every-day radio. A periodicity of 0 is raised to 1, both in
            // the model and in the field's text.
            ChooseRecurrence("Codziennie");
            var daily = (IRecurrenceFragment)Panel;
            Assert.Equal(WeekDays.EveryDay, daily.WeekDays);
            Panel.FindViewById<RadioButton>(Resource.Id.radioButtonWorkDay).PerformClick();
            Panel.FindViewById<EditText>(Resource.Id.periodicityEditText).Text = "0";
            Assert.Equal((WeekDays.WorkDays, 1, "1"), (daily.WeekDays, daily.Periodicity, Panel.FindViewById<EditText>(Resource.Id.periodicityEditText).Text));
            Assert.False(Panel.FindViewById<RadioButton>(Resource.Id.radioButtonEveryDay).Checked);

            // The weekly panel starts with the start date's weekday, Thursday, ticked. Ticking
            // Sunday and unticking Thursday leaves Sunday alone, and a weekly panel keeps
            // WeekOfMonth at None.
            ChooseRecurrence("Co tydzień");
            var weekly = (IRecurrenceFragment)Panel;
            Assert.Equal(WeekDays.Thursday, weekly.WeekDays);
            Panel.FindViewById<CheckBox>(Resource.Id.checkBoxSunday).PerformClick();
            Panel.FindViewById<CheckBox>(Resource.Id.checkBoxThursday).PerformClick();
            Assert.Equal((WeekDays.Sunday, WeekOfMonth.None), (weekly.WeekDays, weekly.WeekOfMonth));

            // The monthly panel takes its day number, 2, from the start date. Day 0 is raised to 1
            // and a periodicity of 15 is lowered to 12, in the model and the shown text alike.
            ChooseRecurrence("Co miesiąc");
            var monthly = (IRecurrenceFragment)Panel;
            Assert.Equal((2, WeekOfMonth.None), (monthly.DayNumber, monthly.WeekOfMonth));
            Panel.FindViewById<EditText>(Resource.Id.dayNumberEditText).Text = "0";
            Panel.FindViewById<EditText>(Resource.Id.periodicityEditText).Text = "15";
            Assert.Equal((1, 12, "12"), (monthly.DayNumber, monthly.Periodicity, Panel.FindViewById<EditText>(Resource.Id.periodicityEditText).Text));
            // In work-day mode, position 4 of the week-of-month spinner gives Last and position 4
            // of the weekday spinner gives Friday. Position 0 of the week-of-month spinner gives
            // First.
            Panel.FindViewById<Spinner>(Resource.Id.recurrenceWeekOfMonthSpinner).SetSelection(4);
            Panel.FindViewById<Spinner>(Resource.Id.recurrenceWeekDaySpinner).SetSelection(4);
            Panel.FindViewById<RadioButton>(Resource.Id.radioButtonWorkDay).PerformClick();
            Assert.Equal((WeekOfMonth.Last, WeekDays.Friday), (monthly.WeekOfMonth, monthly.WeekDays));
            Panel.FindViewById<Spinner>(Resource.Id.recurrenceWeekOfMonthSpinner).SetSelection(0);
            Assert.Equal(WeekOfMonth.First, monthly.WeekOfMonth);
            // Switching to by-day mode clears WeekOfMonth to None. Switching back to work-day mode
            // must take Last again from the spinner left at 4, as the saved task shows.
            Panel.FindViewById<Spinner>(Resource.Id.recurrenceWeekOfMonthSpinner).SetSelection(4);
            Panel.FindViewById<RadioButton>(Resource.Id.radioButtonByDay).PerformClick();
            Assert.Equal(WeekOfMonth.None, monthly.WeekOfMonth);
            Panel.FindViewById<RadioButton>(Resource.Id.radioButtonWorkDay).PerformClick();

            // The yearly panel takes day 2 and month 1 from the start date. Month 13 is lowered to
            // 12, day 0 is raised to 1, and the panel sets no weekdays.
            ChooseRecurrence("Co rok");
            var yearly = (IRecurrenceFragment)Panel;
            Assert.Equal((2, 1), (yearly.DayNumber, yearly.MonthNumber));
            Panel.FindViewById<EditText>(Resource.Id.monthNumberEditText).Text = "13";
            Panel.FindViewById<EditText>(Resource.Id.dayNumberEditText).Text = "0";
            Assert.Equal((12, 1, WeekDays.None), (yearly.MonthNumber, yearly.DayNumber, yearly.WeekDays));

            // The saved task takes the values of the panel shown at save, the monthly one, which
            // kept its earlier state. So it gets Friday, not the yearly panel's empty weekdays.
            ChooseRecurrence("Co miesiąc");
            View<Button>(Resource.Id.taskSaveButton).PerformClick();

            // Waits up to 30 seconds for the form to close and hand its task back.
            var task = await edited.WaitAsync(TimeSpan.FromSeconds(30));
            Assert.Equal((7, true, true, RecurrenceType.Monthly), (task.Id, task.IsModified, task.IsRecurring, task.RecurrenceType));
            Assert.Equal((WeekOfMonth.Last, WeekDays.Friday, 1, 12), (task.WeekOfMonth, task.WeekDays, task.DayNumber, task.Periodicity));
        }
    }
}
