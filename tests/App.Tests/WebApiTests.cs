using AppStart;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    public class WebApiTests : IDisposable
    {
        private readonly MobileHandelServer server = new MobileHandelServer();

        public WebApiTests() => RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());

        public void Dispose() => server.Dispose();

        // Starts the app as Android does, points it at the server stand-in and logs the user in.
        private List<Android.App.Activity> Start()
        {
            var screens = AndroidStart.Run(null, TextWriter.Null);
            Mvx.IoCProvider.Resolve<IPreferencesService>().WebServiceUrl = server.BaseUrl;
            Assert.True(Mvx.IoCProvider.Resolve<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            return screens;
        }

        [Fact]
        public void SendingTheWeekPlanStoresItWithItsTasksOnTheServerAndShowsTheStatusThatCameBack()
        {
            var draft = new CalendarModel
            {
                CalendarGuid = Guid.NewGuid(), CurrentDate = DateTime.Today, DateFrom = DateTime.Today, DateTo = DateTime.Today.AddMonths(1), Status = RouteDraftStatus.UserEditing,
                Tasks = new List<TaskModel>
                {
                    new TaskModel { TaskGuid = Guid.NewGuid(), TaskType = TaskType.CompanyVisit, ContractorId = 2, Contractor = new Contractor { Id = 2, Name = "Sklep Spożywczy Zakątek" },
                        StartDate = DateTime.Today, EndDate = DateTime.Today, HourFrom = TimeSpan.FromHours(9), HourTo = TimeSpan.FromHours(10) }
                }
            };
            new CalendarDataAdapter().InsertOrReplace(draft);
            var viewModel = (CalendarWeekViewModel)((MvxActivity)Start()[1]).ViewModel;
            Assert.True(SpinWait.SpinUntil(() => viewModel.IsSendDraftButtonVisible, TimeSpan.FromSeconds(10)));

            viewModel.SendDraftCommand.Execute(null);

            Assert.True(SpinWait.SpinUntil(() => viewModel.RouteDraftStatus == RouteDraftStatus.WaitingForApprovement, TimeSpan.FromSeconds(10)));
            Assert.Equal("Oczekuje na akceptację", viewModel.StatusText);
            var stored = Assert.Single(server.Received("AddNewCalendar"));
            Assert.Equal(draft.CalendarGuid, (Guid)stored["CalendarGuid"]);
            var task = Assert.Single(stored["Tasks"]);
            Assert.Equal(2, (int)task["ContractorId"]);
            Assert.Equal((int)stored["Id"], (int)task["CalendarId"]);
        }
    }
}
