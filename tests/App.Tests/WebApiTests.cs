/*
 * Runs the Android app end to end against a MobileHandelServer that records what it receives, and
 * checks what crosses the web API in both directions. Each test gives Realm a fresh default file
 * and starts the app through Start, which points the preferences at a server's BaseUrl and usually
 * opens a session. It then drives a view model, a sync service or a WorkManager job. Results are
 * read back from the IoC container with Get and compared with the server's recorded bodies or with
 * the JSON data file the server is built from. Asynchronous steps are awaited by polling with
 * SpinWait under a time limit.
 */
using AppStart;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Core.ViewModels.Synchronization;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MobileHandel.Droid.Workers;
using AndroidX.Work;
using Newtonsoft.Json.Linq;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    public class WebApiTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own server and its own
        /// recorded requests; Dispose shuts the server down afterwards.
        /// </summary>
        private readonly MobileHandelServer server = new MobileHandelServer();

        /// <summary>
        /// A GUID-named Realm file gives every test an empty local database, so rows stored by one
        /// test cannot change another test's counts or lookups. It is set in the constructor, ahead
        /// of AndroidStart.Run in each test.
        /// </summary>
        public WebApiTests() => RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());

        public void Dispose() => server.Dispose();

        // Starts the app as Android does, points it at the server stand-in and logs the user in.
        private List<Android.App.Activity> Start(MobileHandelServer at = null, bool logIn = true)
        {
            // Run returns the activities it opened, and callers index into this list; the tests
            // read entry 1 as the week plan screen.
            var screens = AndroidStart.Run(null, TextWriter.Null);
            // The URL is switched after start-up but before the login, so OpenNewSession already
            // talks to the chosen server. Passing at lets a test use a server built from its own
            // data file.
            Mvx.IoCProvider.Resolve<IPreferencesService>().WebServiceUrl = (at ?? server).BaseUrl;
            // With logIn false no session is opened, and the failure test relies on that to get
            // the no-session error.
            if (logIn)
                Assert.True(Mvx.IoCProvider.Resolve<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            return screens;
        }

        /// <summary>
        /// Shorthand the tests use to read services that the started app registered.
        /// </summary>
        private static T Get<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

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
            // The draft is saved before Start so that the week screen finds it when it opens.
            // Waiting for the send button then makes sure the view model has loaded the draft
            // before the command runs.
            new CalendarDataAdapter().InsertOrReplace(draft);
            var viewModel = (CalendarWeekViewModel)((MvxActivity)Start()[1]).ViewModel;
            Assert.True(SpinWait.SpinUntil(() => viewModel.IsSendDraftButtonVisible, TimeSpan.FromSeconds(10)));

            viewModel.SendDraftCommand.Execute(null);

            // After sending, the status that came back replaces UserEditing, and the text shown
            // for WaitingForApprovement is checked as well.
            Assert.True(SpinWait.SpinUntil(() => viewModel.RouteDraftStatus == RouteDraftStatus.WaitingForApprovement, TimeSpan.FromSeconds(10)));
            Assert.Equal("Oczekuje na akceptację", viewModel.StatusText);
            // The server must have received exactly one AddNewCalendar body. Its Id is the one the
            // server assigned, and the task must point back to it through CalendarId.
            var stored = Assert.Single(server.Received("AddNewCalendar"));
            Assert.Equal(draft.CalendarGuid, (Guid)stored["CalendarGuid"]);
            var task = Assert.Single(stored["Tasks"]);
            // The app's CompanyVisit task type goes over the wire as the web API's
            // MH_TaskType.Visit value. It is compared as an int, together with contractor id 2, in
            // one tuple.
            Assert.Equal((2, (int)zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_TaskType.Visit), ((int)task["ContractorId"], (int)task["TaskType"]));
            Assert.Equal((int)stored["Id"], (int)task["CalendarId"]);
        }

        [Fact]
        public async Task TheSyncScreenOpenedWithTheProductsTypeFillsTheProductsFromTheServersDataFile()
        {
            var screens = Start();

            // Navigation has to run on the main thread. The navigation task completes when the
            // sync screen closes and hands back its bool, so the 30-second WaitAsync bounds the
            // whole synchronisation.
            var result = await AppTest.OnMainThread(() => Get<INavigationService>().Navigate<SynchronizationViewModel, SyncTypeModel, StructParameter<bool>>(Get<ISyncTypeProvider>().GetProducts())).WaitAsync(TimeSpan.FromSeconds(30));

            Assert.True(result.Value);
            // The last activity in the list is the one the navigation opened, and it finishes
            // itself once synchronisation ends.
            var view = screens.Last();
            Assert.Equal("SynchronizationView", view.GetType().Name);
            Assert.True(SpinWait.SpinUntil(() => view.IsFinishing, TimeSpan.FromSeconds(10)));
            // The expectations are read from the same JSON file the server serves. Product names
            // are compared with the products sorted by id, so the file lists its products in
            // ascending id order.
            var data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "mobilehandel-data.json")));
            var products = Get<IProductDataAdapter>().GetAll().Model.OrderBy(p => p.Id).ToList();
            Assert.Equal(data["products"].Select(p => (string)p["name"]), products.Select(p => p.Name));
            Assert.Equal(150m, products[0].Quantity);
            Assert.Equal(5m, products[0].Vat);
            Assert.Equal(3, Get<IProductCategoryDataAdapter>().GetAllCategories(default, false).Model.Count);
            // Product 1 is stocked in warehouses 1 and 2, which shows the warehouse quantities
            // were filled.
            Assert.Equal(new[] { 1, 2 }, Get<IQuantityInWarehouseDataAdapter>().GetQuantitiInWarehouse(1).Model.Select(q => q.WarehouseId).OrderBy(w => w));
            // One barcode is looked up in the barcode table and the other on the product itself.
            // Together they resolve to products 1 and 5, which shows that both sources were
            // stored.
            Assert.Equal(new[] { 1, 5 }, Get<IProductBarCodeDataAdapter>().GetByBarCode("5900541000060").Model.Select(b => b.ProductId).Append(Get<IProductDataAdapter>().GetByBarCode("5901234123457").Model.Single().Id).OrderBy(i => i));
            Assert.Equal(2, Get<IPriceListDataAdapter>().GetMinPriceList(1).Model.Id);
            // The products sync type also writes a date for the barcode step, so a non-null date
            // proves that step ran.
            Assert.NotNull(Get<ISynchronizationTypeService>().GetLastSyncDate(SynchronizationParameters.ProductBarCodes));
        }

        [Fact]
        public void ProductsAreReadPageByPageUntilTheCountIsReached()
        {
            var data = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "mobilehandel-data.json")));
            var product = data["products"][0];
            // The first product is cloned 250 times with ids 1 to 250 and distinct names, so the
            // count goes past two full pages.
            data["products"] = new JArray(Enumerable.Range(1, 250).Select(id => { var copy = product.DeepClone(); copy["id"] = id; copy["name"] = $"Towar {id}"; return copy; }));
            var file = Path.GetTempFileName();
            File.WriteAllText(file, data.ToString());
            // A second server built from the temp file replaces the default one for this test only
            // and is disposed when the method ends.
            using var paged = new MobileHandelServer(dataFile: file);
            Start(paged);

            var status = Get<IProductSyncService>().Synchronize();

            Assert.True(status.IsSuccess, status.Message);
            Assert.Equal(250, Get<IProductDataAdapter>().GetCount().Model);
            // The startIndex values 0, 100 and 200 show pages of 100 items. After 200 + 50 items
            // the count of 250 is reached, so no request for 300 is made.
            Assert.Equal(new[] { "0", "100", "200" }, paged.Requests.Where(r => r.Contains("/GetProducts?")).Select(r => System.Web.HttpUtility.ParseQueryString(r.Split('?')[1])["startIndex"]));
            File.Delete(file);
        }

        [Fact]
        public void AFailedAnswerMarksItsStepNotSuccessfulAndKeepsNoDateOrData()
        {
            // No session is opened, so every request of the sync fails.
            Start(logIn: false);

            var outcome = Get<ISynchronizationService>().Synchronize(Get<ISyncTypeProvider>().GetProducts());

            Assert.False(outcome.IsCorrect);
            // The products sync type runs three steps, and all three still report a status after
            // the first one fails.
            Assert.Equal(3, outcome.Model.Count);
            Assert.All(outcome.Model, status => Assert.False(status.IsSuccess));
            Assert.Contains("Brak aktywnej sesji.", outcome.Model[0].Message);
            // A failed step stores neither product rows nor a last-sync date.
            Assert.Equal(0, Get<IProductDataAdapter>().GetCount().Model);
            Assert.Null(Get<ISynchronizationTypeService>().GetLastSyncDate(SynchronizationParameters.Products));
        }

        [Fact]
        public void TheUserSyncTypeWorkerTakesTheUsersSynchronizationTypesFromTheServer()
        {
            // The week plan activity serves as the Android Context for WorkManager.
            var weekPlan = Start()[1];
            (Get<IPreferencesService>().IsLogged, Get<IPreferencesService>().LoggedUserId) = (true, 1);

            // Unique work under ExistingWorkPolicy.Keep ignores a second enqueue while one with
            // the same name is pending, so the worker runs once.
            WorkManager.GetInstance(weekPlan)
                .BeginUniqueWork(nameof(UserSyncTypeWorker), ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<UserSyncTypeWorker>().Build()).Enqueue();

            // The worker sets this flag when it is done, and the test waits on it before reading
            // the stored types.
            Assert.True(SpinWait.SpinUntil(() => Get<IPreferencesService>().UserTypesSynchronized, TimeSpan.FromSeconds(10)));
            var (read, types) = Get<ISynchronizationTypeService>().GetAll(out _);
            Assert.True(read);
            // The types come back in the server's order, and the second one carries only the
            // Calendar parameter.
            Assert.Equal(new[] { "Towary i ceny", "Plan tras" }, types.Select(t => t.Code));
            Assert.Equal(new[] { SynchronizationParameters.Calendar }, types[1].Parameters.Select(p => p.Type));
        }
    }
}
