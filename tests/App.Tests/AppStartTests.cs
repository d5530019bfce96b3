using System.Globalization;
using AppStart;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Scheduler;

namespace App.Tests
{
    public class AppStartTests
    {
        [Fact]
        public void StartOpensTheWeekPlanOfTheStoredDraft()
        {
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

            var screens = AndroidStart.Run(null, TextWriter.Null);

            Assert.Equal(new[] { "SplashScreen", "CalendarWeekView" }, screens.Select(s => s.GetType().Name));
            var viewModel = Assert.IsType<CalendarWeekViewModel>(((MvvmCross.Platforms.Android.Views.MvxActivity)screens[1]).ViewModel);
            Assert.True(SpinWait.SpinUntil(() => viewModel.MonthAndYear != "", TimeSpan.FromSeconds(10)));
            Assert.Equal(1, viewModel.WeekToDisplay);
            Assert.Equal(new DateTime(2025, 1, 1), viewModel.DayToDisplay);
            Assert.Equal("grudzień 2024 / styczeń 2025", viewModel.MonthAndYear);
            Assert.Equal(RouteDraftStatus.UserEditing, viewModel.RouteDraftStatus);
            Assert.Equal("Edytowany", viewModel.StatusText);
            Assert.Single(viewModel.WeekItems);
            Assert.True(viewModel.IsSendDraftButtonVisible);
        }
    }
}
