/*
 * Stores one route draft from 1 January 2025 in the Polish culture, starts the app through
 * AndroidStart.Run and checks the week plan screen it lands on after the splash screen. The first
 * test reads the CalendarWeekViewModel once its month label and week items are filled in. The
 * second test drives the screen's buttons: it moves one week on, then opens the plan options,
 * whose action sheet is read from what the app writes to the console while a queued answer closes
 * it. Both tests poll with SpinUntil because these values can arrive after Run returns.
 */
using System.Globalization;
using Acr.UserDialogs;
using Android.Widget;
using AppStart;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Droid;
using MvvmCross.Platforms.Android.Views;

namespace App.Tests
{
    public class AppStartTests
    {
        [Fact]
        public void StartOpensTheWeekPlanOfTheStoredDraft()
        {
            StoreDraftOfTheFirstWeekOf2025();

            var screens = AndroidStart.Run(null, TextWriter.Null);

            Assert.Equal(new[] { "SplashScreen", "CalendarWeekView" }, screens.Select(s => s.GetType().Name));
            var viewModel = Assert.IsType<CalendarWeekViewModel>(((MvvmCross.Platforms.Android.Views.MvxActivity)screens[1]).ViewModel);
            // MonthAndYear starts as "" and WeekItems may still be null, so the test polls for up
            // to ten seconds before the assertions below read them.
            Assert.True(SpinWait.SpinUntil(() => viewModel.MonthAndYear != "" && viewModel.WeekItems?.Count > 0, TimeSpan.FromSeconds(10)));
            Assert.Equal(1, viewModel.WeekToDisplay);
            Assert.Equal(new DateTime(2025, 1, 1), viewModel.DayToDisplay);
            // The week around Wednesday 1 January 2025 begins in December 2024, so the label names
            // both months, in Polish because of the pl-PL culture set when the draft is stored.
            Assert.Equal("grudzień 2024 / styczeń 2025", viewModel.MonthAndYear);
            Assert.Equal(RouteDraftStatus.UserEditing, viewModel.RouteDraftStatus);
            Assert.Equal("Edytowany", viewModel.StatusText);
            Assert.Single(viewModel.WeekItems);
            Assert.True(viewModel.IsSendDraftButtonVisible);
        }

        [Fact]
        public void WeekPlanButtonsMoveToTheNextWeekAndOfferTheDraftOptions()
        {
            StoreDraftOfTheFirstWeekOf2025();
            var screen = (MvxActivity)AndroidStart.Run(null, TextWriter.Null)[1];
            var viewModel = (CalendarWeekViewModel)screen.ViewModel;
            var month = screen.FindViewById<TextView>(Resource.Id.monthAndYearText);
            var schedule = screen.FindViewById<FrameLayout>(Resource.Id.scheduleContainer);
            // Waits for the first week's label and for the schedule control to be placed in its
            // container before clicking.
            Assert.True(SpinWait.SpinUntil(() => month.Text == "grudzień 2024 / styczeń 2025" && schedule.ChildCount == 1, TimeSpan.FromSeconds(10)));

            Assert.True(screen.FindViewById<Button>(Resource.Id.nextWeekButton).PerformClick());

            Assert.True(SpinWait.SpinUntil(() => month.Text == "styczeń 2025" && schedule.ChildCount == 1, TimeSpan.FromSeconds(10)));
            // The displayed day moves seven days, from 1 to 8 January, and that week lies wholly
            // in January, so the label above names one month only.
            Assert.Equal(new DateTime(2025, 1, 8), viewModel.DayToDisplay);

            var console = Console.Out;
            // The action sheet is written to the console, so Console.Out is pointed at this writer
            // only for the click; the finally block restores it even if the click throws.
            var dialogs = new StringWriter();
            Console.SetOut(dialogs);
            // The queued answer picks Anuluj, so the sheet closes without clearing or dropping the
            // draft.
            UserDialogs.Answers.Enqueue("Anuluj");
            try
            {
                Assert.True(screen.FindViewById<Button>(Resource.Id.planOptionsButton).PerformClick());
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.StartsWith("[ActionSheet] Wybierz akcję:", dialogs.ToString());
            Assert.Contains("[Wyczyść plan, Odrzuć wersję roboczą, Anuluj] -> Anuluj", dialogs.ToString());
        }

        /// <summary>A draft in editing from 1 January 2025 with one visit on the 2nd; the app opens the newest draft.</summary>
        private static void StoreDraftOfTheFirstWeekOf2025()
        {
            // Sets the default culture of threads started from now on, so dates formatted on the
            // app's threads use Polish month names; the test thread's own culture is left as it
            // is.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pl-PL");
            new CalendarDataAdapter().InsertOrReplace(new CalendarModel
            {
                CalendarGuid = Guid.NewGuid(),
                CurrentDate = new DateTime(2025, 1, 1),
                DateFrom = new DateTime(2025, 1, 1),
                DateTo = new DateTime(2025, 12, 31),
                Status = RouteDraftStatus.UserEditing,
                Tasks = new List<TaskModel>
                {
                    new TaskModel { TaskGuid = Guid.NewGuid(), TaskType = TaskType.CompanyVisit, StartDate = new DateTime(2025, 1, 2, 9, 0, 0), EndDate = new DateTime(2025, 1, 2, 10, 0, 0) }
                }
            });
        }
    }
}
