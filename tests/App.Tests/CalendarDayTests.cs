using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Widget;
using AppStart;
using Com.Syncfusion.Schedule;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid;
using MobileHandel.Droid.Views.Scheduler;
using MvvmCross;
using Realms;
using Stubs.MobileHandelServer;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    /// <summary>
    /// The day view as an explicit intent opens it: the accepted plan's task of today, the work day
    /// opened and closed with the odometer, a visit opened and closed from the task, and the actions
    /// that reach the back office.
    /// </summary>
    public class CalendarDayTests : AppTest
    {

        /// <summary>
        /// The scheduler is the first child added to scheduleContainer; until it is added the
        /// as-cast gives null, which is why OpenDayView's wait reads Schedule with ?.
        /// </summary>
        private SfSchedule Schedule => Screen.FindViewById<FrameLayout>(Resource.Id.scheduleContainer).GetChildAt(0) as SfSchedule;

        /// <summary>
        /// A device logged out of the workers (they send nothing) with a session for the screen's
        /// own calls, the day to be opened with the odometer, the accepted plan with a visit at
        /// the shop today; the day view started as an explicit intent starts it.
        /// </summary>
        private void OpenDayView()
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            var preferences = Get<IPreferencesService>();
            (preferences.WebServiceUrl, preferences.LoggedUserId, preferences.LastLoggedUserId) = (server.BaseUrl, 1, 1);
            (preferences.OpenDay, preferences.OpenVisit, preferences.AskForOdometerOnDay) = (true, true, true);
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            var shop = new Contractor { Id = 1, Code = "PIEK-KLOS", Name = "Piekarnia Kłos", Nip = "1234563218", Address = new ContractorAddress { FullAddress = "ul. Przykładowa 12A/3, 02-001 Warszawa" } };
            Get<IContractorDataAdapter>().InsertOrReplace(shop);
            Get<ICalendarDataAdapter>().InsertOrReplace(new CalendarModel
            {
                CalendarGuid = Guid.NewGuid(), UserId = 1, IsActive = true, Status = RouteDraftStatus.Accepted,
                CurrentDate = DateTime.Today, DateFrom = DateTime.Today.AddDays(-7), DateTo = DateTime.Today.AddDays(30),
                Tasks = new List<TaskModel>
                {
                    new TaskModel { TaskGuid = Guid.NewGuid(), TaskType = TaskType.CompanyVisit, ContractorId = 1, Contractor = shop, StartDate = DateTime.Today, EndDate = DateTime.Today, HourFrom = TimeSpan.FromHours(9), HourTo = TimeSpan.FromHours(10) }
                }
            });
            Screen.StartActivity(new Intent(Screen, typeof(CalendarDayView)));
            // Waits up to thirty seconds for the day view to be the top screen and for its
            // schedule to hold the single task stored above.
            Assert.True(SpinWait.SpinUntil(() => Screen is CalendarDayView && Schedule?.ItemsSource?.Count == 1, TimeSpan.FromSeconds(30)));
        }

        /// <summary>Taps today's task and picks the action of that name.</summary>
        private void TapTask(string action)
        {
            UserDialogs.Answers.Enqueue(action);
            // The tap is on the task's start time together with its appointment, as
            // CellTappedEventArgs carries both; the answer queued just before picks the action
            // offered for the task.
            Schedule.TapCell(Schedule.ItemsSource.Single().StartTime, Schedule.ItemsSource.Single());
        }

        private void Tap(int id, string odometer)
        {
            // Queued before the click, so the odometer prompt that the click raises finds its
            // answer already waiting.
            UserDialogs.Answers.Enqueue(odometer);
            Assert.True(Screen.FindViewById<Button>(id).PerformClick());
        }

        [Fact]
        public void TheDayOpenedAVisitOfItsTaskAndTheDayClosedReachTheBackOffice()
        {
            OpenDayView();
            var visits = Get<IVisitDataAdapter>();
            var actions = Get<IBaseActionModelDataAdapter>();
            Assert.Contains("Piekarnia Kłos", Schedule.ItemsSource.Single().Subject);

            // Opens the day with odometer 12345; the server later receives this value on the
            // OpenMainDay action.
            Tap(Resource.Id.openDayButton, "12345");
            Assert.True(SpinWait.SpinUntil(() => Get<IPreferencesService>().IsDayOpened, TimeSpan.FromSeconds(30)));

            TapTask("Otwórz wizytę");
            // The stored action count reaching two marks that the visit opening has been saved;
            // the visit closing below raises it to three.
            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.Count == 2, TimeSpan.FromSeconds(30)));
            var visit = visits.GetOpenedVisit(1).Model;
            Assert.Equal((VisitStatus.Opened, DateTime.Today), (visit.VisitStatus, visit.TaskDate));
            TapTask("Zamknij wizytę");
            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.Count == 3, TimeSpan.FromSeconds(30)));
            Assert.Empty(visits.GetOpenedVisits().Model);

            // The workers started so far ran while the device was logged out and sent nothing;
            // once they finish, IsLogged is set so that the actions stored later can reach the
            // server.
            Assert.True(AndroidX.Work.WorkManager.WaitForUniqueWork("BackgroundWorkManager_StartMainWorkers", TimeSpan.FromSeconds(30)));
            Get<IPreferencesService>().IsLogged = true;
            Tap(Resource.Id.closeDayButton, "12410");

            // On a timeout the message lists the action types the server did receive, for
            // comparison with the six expected.
            Assert.True(SpinWait.SpinUntil(() => server.Received("AddNewAction").Count == 6, TimeSpan.FromSeconds(30)), string.Join(", ", server.Received("AddNewAction").Select(a => a["Type"])));
            // Each received action becomes its type, contractor and odometer: day actions carry no
            // contractor, the visit actions contractor 1, and only OpenMainDay and CloseMainDay an
            // odometer, 12345 and 12410.
            var sent = server.Received("AddNewAction").Select(a => ((MH_ActionType)(int)a["Type"], (int?)a["ContractorId"], (int?)a["VehicleOdometer"])).ToList();
            Assert.Equal(new (MH_ActionType, int?, int?)[]
            {
                (MH_ActionType.OpenDay, null, null), (MH_ActionType.OpenMainDay, null, 12345), (MH_ActionType.OpenVisit, 1, null),
                (MH_ActionType.CloseVisit, 1, null), (MH_ActionType.CloseDay, null, null), (MH_ActionType.CloseMainDay, null, 12410)
            }, sent);
            // After every stored action is marked sent, the day must read as closed and the open
            // day button must be shown again.
            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.All(a => a.IsSent), TimeSpan.FromSeconds(30)));
            Assert.False(Get<IPreferencesService>().IsDayOpened);
            Assert.Equal(Android.Views.ViewStates.Visible, Screen.FindViewById<Button>(Resource.Id.openDayButton).Visibility);
        }

        [Fact]
        public void AVisitClosedOfflineOnADayNotOpenedQueuesTheDaysOpening()
        {
            OpenDayView();
            Tap(Resource.Id.openDayButton, "12345");
            Assert.True(SpinWait.SpinUntil(() => Get<IPreferencesService>().IsDayOpened, TimeSpan.FromSeconds(30)));
            var actions = Get<IBaseActionModelDataAdapter>();
            TapTask("Otwórz wizytę");
            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.Count == 2, TimeSpan.FromSeconds(30)));
            var before = actions.GetAll().Model.Count(a => a.ActionType == MerchantActionType.OpenDay);
            (Get<IPreferencesService>().IsDayOpened, Get<IPreferencesService>().WebServiceUrl) = (false, "http://127.0.0.1:1/");

            // Three answers in the order the app asks: the action, true for the confirmation that
            // follows, then the odometer 12400.
            UserDialogs.Answers.Enqueue("Zamknij wizytę");
            UserDialogs.Answers.Enqueue(true);
            UserDialogs.Answers.Enqueue("12400");
            Schedule.TapCell(Schedule.ItemsSource.Single().StartTime, Schedule.ItemsSource.Single());

            // The console text is the failure message, so a timeout shows the dialogs the app
            // wrote.
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisits().Model.Count == 0, TimeSpan.FromSeconds(30)), console.ToString());
            Assert.True(Get<IPreferencesService>().IsDayOpened);
            // Closing the visit on a day not opened opens the day again and stores exactly one
            // more OpenDay action than before.
            Assert.Equal(before + 1, actions.GetAll().Model.Count(a => a.ActionType == MerchantActionType.OpenDay));
        }

        [Fact]
        public void ATasksOrderActionOpensANewOrderForItsContractor()
        {
            OpenDayView();
            // Order access is granted before the tap, for the order action the test then picks.
            Get<IPermissionsService>().IsCanHaveOrderAccess = true;

            TapTask("Zamówienie");

            // The screen type is compared by name only, and it is cast only after the wait.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderSelectedPoductsView", TimeSpan.FromSeconds(30)));
            var order = (MobileHandel.Core.ViewModels.Orders.OrderSelectedPoductsViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)Screen).ViewModel;
            // The new order's customer is the task's contractor, shop 1.
            Assert.Equal((1, "Piekarnia Kłos"), (order.Order.Customer.Id, order.Order.Customer.Name));
        }

        [Fact]
        public void ATasksMarketingActionOpensTheVisitWithItsContractorsTradeActions()
        {
            OpenDayView();
            Get<IPermissionsService>().IsCanHaveMerchandisingAccess = true;

            TapTask("Akcje handlowe i marketingowe");

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "VisitView", TimeSpan.FromSeconds(30)));
            var visit = (MobileHandel.Core.ViewModels.Scheduler.VisitViewModel)((MvvmCross.Platforms.Android.Views.MvxActivity)Screen).ViewModel;
            // The visit opens in marketing mode for contractor 1.
            Assert.Equal((1, VisitViewMode.Marketing), (visit.ContractorId, visit.VisitViewMode));
        }

        [Fact]
        public void TheDayIsNotClosedWhileAVisitIsOpen()
        {
            OpenDayView();
            Tap(Resource.Id.openDayButton, "12345");
            Assert.True(SpinWait.SpinUntil(() => Get<IPreferencesService>().IsDayOpened, TimeSpan.FromSeconds(30)));
            TapTask("Otwórz wizytę");
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisit(1).Model != null, TimeSpan.FromSeconds(30)));

            // A visit is still open here, so the close day click must be refused.
            Tap(Resource.Id.closeDayButton, "12410");

            // The refusal is read from the console, where the app writes its dialogs.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Nie można zamknąć dnia, dopóki wizyta jest otwarta."), TimeSpan.FromSeconds(30)));
            Assert.True(Get<IPreferencesService>().IsDayOpened);
            // Neither the day's nor the calendar day's closing action was stored.
            Assert.DoesNotContain(Get<IBaseActionModelDataAdapter>().GetAll().Model, a => a.ActionType is MerchantActionType.CloseDay or MerchantActionType.CloseCalendarDay);
        }
    }
}
