using Android.App;
using Android.Views;
using Android.Widget;
using AppStart;
using Google.Android.Material.Tabs;
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Services;
using MobileHandel.Core.ViewModels.WarehouseIn;
using MobileHandel.Core.ViewModels.WarehouseOut;
using MobileHandel.Droid;
using MobileHandel.Droid.Views.Vehicles;
using MobileHandel.Droid.Views.WarehouseIn;
using MobileHandel.Droid.Views.WarehouseOut;
using MvvmCross;
using Realms;
using Stubs.LantevanPrinter;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>
    /// The warehouse screens as a task opens them: the document built from the task's waybill for a
    /// selected vehicle, saved and sent to the web API stand-in; a warehouse-out for an order sent and
    /// printed on the terminal's printer; vehicles picked, stored and sent.
    /// </summary>
    public class WarehouseDocumentTests : IDisposable
    {
        private readonly MobileHandelServer server = new MobileHandelServer();
        /// <summary>
        /// Takes the console output while a test runs; dialog messages are searched in it.
        /// </summary>
        private readonly StringWriter console = new StringWriter();
        /// <summary>
        /// Captured at construction so Dispose can put the previous console back.
        /// </summary>
        private readonly TextWriter previousConsole = Console.Out;
        /// <summary>
        /// The app's activities as the start call returns them; Open and the picker test look for
        /// screens in this list.
        /// </summary>
        private List<Activity> screens;

        public WarehouseDocumentTests()
        {
            // A database named by a new GUID gives each test an empty store, so no test sees
            // another's data.
            RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());
            Console.SetOut(console);
        }

        public void Dispose()
        {
            Console.SetOut(previousConsole);
            server.Dispose();
        }

        // Starts the app, points it at the server stand-in and logs the user in, with the synchronized
        // vehicles in the store.
        private void Start()
        {
            screens = AndroidStart.Run(null, TextWriter.Null);
            var preferences = Mvx.IoCProvider.Resolve<IPreferencesService>();
            preferences.WebServiceUrl = server.BaseUrl;
            preferences.LoggedUserId = 1;
            // Fails the test at once if the login is refused.
            Assert.True(Mvx.IoCProvider.Resolve<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            // Vehicle 4's warehouse 2 (AUTO1) is where loaded goods go and where unloaded goods
            // leave from.
            new VehicleDataAdapter().InsertOrReplace(new Vehicle { Id = 4, Code = "V1", Name = "Iveco Daily", RegistrationNumber = "WPR 12345", WarehouseId = 2, WarehouseCode = "AUTO1", WarehouseName = "Samochód WPR 12345" });
        }

        /// <summary>
        /// Stores vehicle 4 as user 1's selection, the same record the picker test finds after
        /// confirming, so headers show the vehicle with its warehouse code.
        /// </summary>
        private static void SelectVehicle()
            => new SelectedVehicleDataAdapter().SaveSelection(new List<SelectedVehicle> { new SelectedVehicle { UserId = 1, VehicleId = 4, RegistrationNumber = "WPR 12345", WarehouseId = 2, WarehouseCode = "AUTO1" } });

        // A task of the type with its waybill lines (product, to load, processed, may unload).
        private static TaskModel TaskWithWaybill(TaskType type, params (int Product, decimal ToLoad, decimal Processed, decimal Unload)[] lines)
        {
            // The task's new GUID is what links the waybill lines to it.
            var task = new TaskModel { TaskGuid = Guid.NewGuid(), TaskType = type, StartDate = DateTime.Today, EndDate = DateTime.Today };
            new TaskDataAdapter().InsertOrReplace(task);
            // With no lines, no waybill is stored at all, which is how the empty-document test
            // gets a screen with no positions.
            if (lines.Length > 0)
                new WaybillDataAdapter().InsertOrReplace(new WaybillModel
                {
                    HMId = 5, Number = "LP/5", LoadingWarehouseId = 1,
                    Positions = lines.Select(l => new WaybillPositionModel
                    {
                        TaskGuid = task.TaskGuid, ProductId = l.Product, ProductCode = $"P{l.Product}", ProductName = $"Towar {l.Product}", UnitOfMeasurement = "szt",
                        QuantityToLoad = l.ToLoad, QuantityProcessed = l.Processed, AvailableUnloadQuantity = l.Unload
                    }).ToList()
                });
            return task;
        }

        // Opens the screen as its caller does and waits for it (and its tab pages) to be shown.
        private T Open<T>(Func<INavigationService, Task> navigate) where T : Activity
        {
            // RunOnMainSync returns once navigate has been called, but the returned Task is not
            // awaited, so the spin wait below is what makes sure the activity exists.
            new Instrumentation().RunOnMainSync(() => navigate(Mvx.IoCProvider.Resolve<INavigationService>()));
            // Only a screen that is not finishing counts, so one that closed itself earlier is
            // skipped; Last returns the newest of that type.
            Assert.True(SpinWait.SpinUntil(() => screens.OfType<T>().Any(s => !s.IsFinishing), TimeSpan.FromSeconds(10)));
            return screens.OfType<T>().Last();
        }

        /// <summary>
        /// PerformClick returns true only when a click listener ran, so the assertion catches a
        /// view with nothing bound to it.
        /// </summary>
        private static void Tap(Activity screen, int id) => Assert.True(screen.FindViewById<View>(id).PerformClick());

        private static ListView List(Activity screen, int id) => screen.FindViewById<ListView>(id);

        private static void Type(View row, int id, string text) => row.FindViewById<EditText>(id).Text = text;

        /// <summary>
        /// Waits up to 10 seconds for exactly count bodies at the route.
        /// </summary>
        private bool Received(string route, int count = 1) => SpinWait.SpinUntil(() => server.Received(route).Count == count, TimeSpan.FromSeconds(10));

        [Fact]
        public void LoadingWithTwoPositionsForTheSelectedVehicleReachesTheServer()
        {
            Start();
            SelectVehicle();
            // Waybill lines: product 1 with 20 to load, of which 5 are processed, and product 5
            // with 12 to load.
            var task = TaskWithWaybill(TaskType.OnSiteBulkLoading, (1, 20, 5, 0), (5, 12, 0, 0));
            var screen = Open<LoadingCreateView>(n => n.Navigate<LoadingCreateViewModel, LoadingDocumentParameter>(new LoadingDocumentParameter { Task = task }));

            Assert.Equal("WPR 12345 (AUTO1)", screen.FindViewById<TextView>(Resource.Id.warehouseDocumentVehicle).Text);
            var positions = List(screen, Resource.Id.warehouseDocumentPositions);
            Assert.Equal(2, positions.ChildCount);
            // The first row offers 20 − 5 = 15, what is left to load; the test lowers it to 10.
            Assert.Equal("15", positions.GetChildAt(0).FindViewById<EditText>(Resource.Id.positionQuantity).Text);
            Type(positions.GetChildAt(0), Resource.Id.positionQuantity, "10");
            Tap(screen, Resource.Id.warehouseDocumentSaveButton);

            Assert.True(Received("AddWarehouseMoveMinus"));
            // The task type travels as the actionType query value.
            Assert.Contains(server.Requests, r => r.Contains("AddWarehouseMoveMinus") && r.Contains("actionType=OnSiteBulkLoading"));
            var sent = Assert.Single(server.Received("AddWarehouseMoveMinus"));
            // Goods leave the waybill's loading warehouse 1, and each position targets the
            // vehicle's warehouse 2.
            Assert.Equal(1, (int)sent["WarehouseId"]);
            Assert.Equal(new[] { (1, 10m, 2), (5, 12m, 2) }, sent["Positions"].Select(p => ((int)p["ProductId"], (decimal)p["Quantity"], (int)p["TargetWarehouseId"])));
            Assert.True(SpinWait.SpinUntil(() => new WarehouseDocumentDataAdapter().GetByTaskId(task.Id).Model?.IsSent == true, TimeSpan.FromSeconds(10)));
            Assert.Equal(new[] { (int)sent["Id"] }, new WarehouseDocumentDataAdapter().GetByTaskId(task.Id).Model.HMIds);
        }

        [Fact]
        public void UnloadingOfWhatTheWaybillLetsUnloadLeavesTheSelectedVehicle()
        {
            Start();
            SelectVehicle();
            // Only products 1 (8) and 5 (6) may be unloaded. Product 3, with 0, gets no row, so
            // rows 0 and 1 are products 1 and 5.
            var task = TaskWithWaybill(TaskType.Unloading, (1, 20, 20, 8), (3, 10, 10, 0), (5, 12, 12, 6));
            var screen = Open<UnloadingCreateView>(n => n.Navigate<UnloadingCreateViewModel, UnloadingDocumentParameter>(new UnloadingDocumentParameter { Task = task }));
            var positions = List(screen, Resource.Id.warehouseDocumentPositions);
            // Zeroing both rows leaves no position, which is refused with a message before
            // anything is sent.
            Type(positions.GetChildAt(0), Resource.Id.positionQuantity, "0");
            Type(positions.GetChildAt(1), Resource.Id.positionQuantity, "0");
            Tap(screen, Resource.Id.warehouseDocumentSaveButton);
            Assert.Contains("Dokument nie zawiera pozycji.", console.ToString());
            Type(positions.GetChildAt(0), Resource.Id.positionQuantity, "8");
            Type(positions.GetChildAt(1), Resource.Id.positionQuantity, "6");

            Tap(screen, Resource.Id.warehouseDocumentSaveButton);

            Assert.True(Received("AddWarehouseMoveMinus"));
            Assert.Contains(server.Requests, r => r.Contains("AddWarehouseMoveMinus") && r.Contains("actionType=Unloading"));
            var sent = Assert.Single(server.Received("AddWarehouseMoveMinus"));
            // Unloading leaves from the vehicle's warehouse 2.
            Assert.Equal(2, (int)sent["WarehouseId"]);
            Assert.Equal(new[] { (1, 8m), (5, 6m) }, sent["Positions"].Select(p => ((int)p["ProductId"], (decimal)p["Quantity"])));
        }

        [Fact]
        public void WarehouseInOfAnOrderFulfilmentIsReceivedIntoTheSelectedVehicle()
        {
            Start();
            SelectVehicle();
            var task = TaskWithWaybill(TaskType.OrderFulfillment, (3, 6, 0, 0), (5, 4, 0, 0));
            // With OpenDay set to true, the screen shows its open-day message and closes itself;
            // the test waits for both before clearing the flag.
            Mvx.IoCProvider.Resolve<IPreferencesService>().OpenDay = true;
            new Instrumentation().RunOnMainSync(() => Mvx.IoCProvider.Resolve<INavigationService>().Navigate<WarehouseInCreateViewModel, WarehouseInDocumentParameter>(new WarehouseInDocumentParameter { Task = task }));
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Otwórz dzień, aby wystawić dokument magazynowy.") && screens.OfType<WarehouseInCreateView>().SingleOrDefault()?.IsFinishing == true, TimeSpan.FromSeconds(10)));
            Mvx.IoCProvider.Resolve<IPreferencesService>().OpenDay = false;
            // Open skips the closed first screen and returns the second.
            var screen = Open<WarehouseInCreateView>(n => n.Navigate<WarehouseInCreateViewModel, WarehouseInDocumentParameter>(new WarehouseInDocumentParameter { Task = task }));
            var tabs = screen.FindViewById<TabLayout>(Resource.Id.warehouseInCreate_tabLayoutSteps);
            // Two step tabs: header and positions.
            Assert.Equal(new[] { "Nagłówek", "Pozycje" }, Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i).Text));

            // Saving without edits sends the full to-load quantities, 6 and 4, since nothing was
            // processed.
            Tap(screen, Resource.Id.warehouseDocumentSaveButton);

            Assert.True(Received("AddWarehouseIn"));
            var sent = Assert.Single(server.Received("AddWarehouseIn"));
            Assert.Equal(2, (int)sent["WarehouseId"]);
            Assert.Equal(task.Id, (int)sent["TaskId"]);
            Assert.Equal(new[] { (3, 6m), (5, 4m) }, sent["Positions"].Select(p => ((int)p["ProductId"], (decimal)p["Quantity"])));
            // A warehouse-in sends no move-minus.
            Assert.Empty(server.Received("AddWarehouseMoveMinus"));
        }

        [Fact]
        public void WarehouseOutForAnOrderIsSentAndPrintedOnThePrinterTheSettingsName()
        {
            var printer = LantevanPrinter.Install();
            Start();
            Mvx.IoCProvider.Resolve<IPreferencesService>().PrinterType = PrinterType.Lantevan;
            // Opens the warehouse-out with the int parameter 7 and waits for its two positions to
            // load.
            var screen = Open<WarehouseOutCreateView>(n => n.Navigate<WarehouseOutCreateViewModel, int>(7));
            var positions = List(screen, Resource.Id.warehouseOutPositions);
            Assert.True(SpinWait.SpinUntil(() => positions.ChildCount == 2, TimeSpan.FromSeconds(10)));

            // Only row 1 changes; row 0 keeps its 12, as the sent positions show.
            Type(positions.GetChildAt(1), Resource.Id.warehouseOutQuantity, "24");
            Tap(screen, Resource.Id.warehouseOutSave);

            Assert.True(Received("AddWarehouseOutToOrder"));
            var sent = Assert.Single(server.Received("AddWarehouseOutToOrder"));
            Assert.Equal(new[] { (1, 12m), (3, 24m) }, sent["Positions"].Select(p => ((int)p["ProductId"], (decimal)p["Quantity"])));
            // Exactly one printout follows the send.
            Assert.True(SpinWait.SpinUntil(() => printer.Printouts.Count == 1, TimeSpan.FromSeconds(10)));
            var lines = string.Join("\n", printer.Lines(0));
            Assert.Contains((string)sent["DocumentCode"], lines);
            Assert.Contains("Chleb żytni 500 g", lines);
            Assert.Contains("Mleko 3,2% 1 l", lines);
            Assert.Contains("ul. Leśna 4, 32-020 Wieliczka\nNIP: 7751001452", lines);
            var tabs = screen.FindViewById<TabLayout>(Resource.Id.warehouseOutCreate_tabLayout);
            // The second tab shows the details, whose document code matches the one sent.
            tabs.SelectTab(tabs.GetTabAt(1));
            Assert.Equal(ViewStates.Visible, screen.FindViewById<View>(Resource.Id.warehouseOutDetails).Visibility);
            Assert.Equal((string)sent["DocumentCode"], screen.FindViewById<TextView>(Resource.Id.warehouseOutDocumentCode).Text);
        }

        [Fact]
        public void VehiclesPickedFromTheLoadingHeaderAreStoredAndSent()
        {
            Start();
            var task = TaskWithWaybill(TaskType.OffSiteBulkLoading, (1, 5, 0, 0));
            var screen = Open<LoadingCreateView>(n => n.Navigate<LoadingCreateViewModel, LoadingDocumentParameter>(new LoadingDocumentParameter { Task = task }));
            // No vehicle has been selected yet, so the header is empty.
            Assert.Equal("", screen.FindViewById<TextView>(Resource.Id.warehouseDocumentVehicle).Text);

            Tap(screen, Resource.Id.warehouseDocumentSelectVehicles);
            // The picker is taken at once with Single, so it must already be among the screens
            // when the tap returns.
            var picker = screens.OfType<VehiclePickerView>().Single();
            Assert.True(List(picker, Resource.Id.vehiclePickerVehicles).GetChildAt(0).PerformClick());
            Assert.Equal("WPR 12345", picker.FindViewById<TextView>(Resource.Id.vehiclePickerSelected).Text);
            Tap(picker, Resource.Id.vehiclePickerConfirm);

            // Confirming sends the selection for user 1 with vehicle 4 as its only vehicle.
            Assert.True(Received("SetVehicleSelection"));
            var sent = Assert.Single(server.Received("SetVehicleSelection"));
            Assert.Equal(1, (int)sent["UserId"]);
            Assert.Equal(4, (int)Assert.Single(sent["Vehicles"])["Id"]);
            // The selection is also stored locally with the vehicle's warehouse 2.
            var stored = Assert.Single(new SelectedVehicleDataAdapter().GetCurrent(1).Model);
            Assert.Equal((4, 2), (stored.VehicleId, stored.WarehouseId));
            // The picker closes, and the header then shows the vehicle with its warehouse code.
            Assert.True(SpinWait.SpinUntil(() => picker.IsFinishing && screen.FindViewById<TextView>(Resource.Id.warehouseDocumentVehicle).Text == "WPR 12345 (AUTO1)", TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void ADocumentWithoutPositionsIsRefusedAndNotSent()
        {
            Start();
            SelectVehicle();
            // No lines, so there is no waybill and no rows.
            var task = TaskWithWaybill(TaskType.OnSiteBulkLoading);
            var screen = Open<LoadingCreateView>(n => n.Navigate<LoadingCreateViewModel, LoadingDocumentParameter>(new LoadingDocumentParameter { Task = task }));
            Assert.Equal(0, List(screen, Resource.Id.warehouseDocumentPositions).ChildCount);

            Tap(screen, Resource.Id.warehouseDocumentSaveButton);

            // Refused with the empty-document message; nothing is sent and nothing is stored for
            // the task.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Dokument nie zawiera pozycji."), TimeSpan.FromSeconds(10)));
            Assert.Empty(server.Received("AddWarehouseMoveMinus"));
            Assert.Null(new WarehouseDocumentDataAdapter().GetByTaskId(task.Id).Model);
        }

        [Fact]
        public void PositionsAreWhatTheWaybillLeavesToLoadOrLetsUnloadOneAProductAndWarehouse()
        {
            // Three bread lines, one with its own target warehouse 7; milk fully processed; water
            // processed past what was to load.
            var lines = new List<WaybillPositionModel>
            {
                new WaybillPositionModel { ProductId = 1, ProductName = "Chleb", QuantityToLoad = 10, QuantityProcessed = 4, AvailableUnloadQuantity = 2 },
                new WaybillPositionModel { ProductId = 1, ProductName = "Chleb", QuantityToLoad = 5, AvailableUnloadQuantity = 1 },
                new WaybillPositionModel { ProductId = 1, ProductName = "Chleb", QuantityToLoad = 3, TargetWarehouseId = 7 },
                new WaybillPositionModel { ProductId = 2, ProductName = "Mleko", QuantityToLoad = 6, QuantityProcessed = 6, AvailableUnloadQuantity = 3 },
                new WaybillPositionModel { ProductId = 3, ProductName = "Woda", QuantityToLoad = 2, QuantityProcessed = 5 }
            };

            // Loading takes to-load minus processed. Bread gives (10 − 4) + (5 − 0) = 11 to the
            // context's default target 2, while the line with target 7 stays apart as 3. Milk (6 −
            // 6 = 0) and water (2 − 5 = −3) give no position.
            var loading = new WarehouseInPositionBuildContext { WaybillPositions = lines, TargetWarehouseId = 2 };
            Assert.True(new WaybillPositionBuilder(WarehouseInPositionBuildStrategy.WaybillToLoad).TryBuild(loading));
            Assert.Equal(new[] { (1, 11m, (int?)2), (1, 3m, (int?)7) }, loading.Positions.Select(p => (p.ProductId, p.Quantity, p.TargetWarehouseId)));

            // Unloading sums the may-unload quantities with no target: bread 2 + 1 + 0 = 3 and
            // milk 3, while water, with 0, is left out.
            var unloading = new WarehouseInPositionBuildContext { WaybillPositions = lines };
            Assert.True(new WaybillPositionBuilder(WarehouseInPositionBuildStrategy.WaybillToUnload).TryBuild(unloading));
            Assert.Equal(new[] { (1, 3m, (int?)null), (2, 3m, (int?)null) }, unloading.Positions.Select(p => (p.ProductId, p.Quantity, p.TargetWarehouseId)));

            // Milk and water alone leave nothing to load, so TryBuild returns false and Positions
            // stays empty.
            var nothingLeft = new WarehouseInPositionBuildContext { WaybillPositions = lines.Skip(3).ToList() };
            Assert.False(new WaybillPositionBuilder(WarehouseInPositionBuildStrategy.WaybillToLoad).TryBuild(nothingLeft));
            Assert.Empty(nothingLeft.Positions);
        }
    }
}
