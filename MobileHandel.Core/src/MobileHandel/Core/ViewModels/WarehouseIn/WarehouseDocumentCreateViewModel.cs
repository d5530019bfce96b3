/*
 * Runs the create-document screen shared by the warehouse-in and unloading view models, which only
 * resolve a flow context, pick the tabs and map the document for display. A subclass's Prepare
 * calls Start, which copies the task and operation type into Document and lists the flow context's
 * vehicle warehouses. Choosing a warehouse (on start, through SelectWarehouseCommand or after a
 * new vehicle selection) rebuilds Document's positions from the waybill and remaps Presentation.
 * Both tabs are opened with this view model as their parameter, so they edit the same Document.
 * Save checks Document, stores it, sends it and closes the screen.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.Services;
using MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.WarehouseIn
{
    /// <summary>
    /// A warehouse document made for a task on a screen with a header tab (the vehicle whose
    /// warehouse the goods go onto or leave, picked among the selected vehicles; the date) and a
    /// positions tab (built from the task's waybill, quantities editable). Saving stores the
    /// document and sends it to the back office; a document without a vehicle or positions is
    /// refused, and a screen that needs the day opened closes until it is.
    /// </summary>
    public abstract class WarehouseDocumentCreateViewModel : BaseViewModel
    {
        private readonly IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter;
        private readonly IWarehouseDocumentService warehouseDocumentService;
        private readonly IVehicleSelectionService vehicleSelectionService;
        private WarehouseDocumentInPresentationModel presentation;
        private WarehouseInVehicleWarehouseInfo selectedWarehouse;
        /// <summary>
        /// Set while Save stores and sends, so a second tap during that time returns at once.
        /// </summary>
        private bool isBusy;

        protected WarehouseDocumentCreateViewModel(IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter, IWarehouseDocumentService warehouseDocumentService, IVehicleSelectionService vehicleSelectionService)
        {
            this.warehouseDocumentDataAdapter = warehouseDocumentDataAdapter;
            this.warehouseDocumentService = warehouseDocumentService;
            this.vehicleSelectionService = vehicleSelectionService;
            ShowFragmentsCommand = new MvxAsyncCommand(ShowFragments);
            SelectWarehouseCommand = new MvxCommand<WarehouseInVehicleWarehouseInfo>(w => SelectedWarehouse = w);
            SelectVehiclesCommand = new MvxAsyncCommand(SelectVehicles);
            SaveCommand = new MvxAsyncCommand(Save);
        }

        /// <summary>
        /// Null until Start runs. BuildPositions, Save and CanShowFragments check it before using
        /// it.
        /// </summary>
        public WarehouseInFlowContext FlowContext { get; private set; }

        public WarehouseDocumentInModel Document { get; } = new WarehouseDocumentInModel { OperationDate = DateTime.Today, IssuedDate = DateTime.Today };

        public WarehouseDocumentInPresentationModel Presentation
        {
            get => presentation;
            private set => SetProperty(ref presentation, value);
        }

        public MvxObservableCollection<WarehouseInVehicleWarehouseInfo> VehicleWarehouses { get; } = new MvxObservableCollection<WarehouseInVehicleWarehouseInfo>();

        /// <summary>The vehicle warehouse of the document; choosing it builds the positions again.</summary>
        public WarehouseInVehicleWarehouseInfo SelectedWarehouse
        {
            get => selectedWarehouse;
            set
            {
                // SetProperty returns false when the value is unchanged, so setting the same
                // warehouse again builds nothing.
                if (SetProperty(ref selectedWarehouse, value))
                    BuildPositions();
            }
        }

        public bool IsBusy
        {
            get => isBusy;
            private set => SetProperty(ref isBusy, value);
        }

        public bool CanShowFragments => FlowContext != null;

        public IMvxAsyncCommand ShowFragmentsCommand { get; }
        public IMvxCommand<WarehouseInVehicleWarehouseInfo> SelectWarehouseCommand { get; }
        public IMvxAsyncCommand SelectVehiclesCommand { get; }
        public IMvxAsyncCommand SaveCommand { get; }

        /// <summary>Goods go onto the vehicle in a loading; otherwise they enter or leave the vehicle's warehouse.</summary>
        private bool IsLoadingOntoVehicle => FlowContext.OperationType is WarehouseInDocumentOperationType.OnSiteBulkLoading or WarehouseInDocumentOperationType.OffSiteBulkLoading;

        protected abstract WarehouseDocumentTabViewModel CreateHeader();
        protected abstract WarehouseDocumentTabViewModel CreatePositions();
        protected abstract bool RequiresOpenedDay();
        protected abstract Dictionary<int, WarehouseInVehicleWarehouseInfo> GetSelectedVehicleWarehouses();
        protected abstract WarehouseDocumentInPresentationModel Map(WarehouseDocumentInModel document);

        /// <summary>
        /// FlowContext is set before ShowVehicleWarehouses because BuildPositions returns early
        /// without it. A flow context with no task leaves TaskId null.
        /// </summary>
        protected void Start(WarehouseInFlowContext flowContext)
        {
            FlowContext = flowContext;
            Document.TaskId = flowContext.Task?.Id;
            Document.OperationType = flowContext.OperationType;
            ShowVehicleWarehouses(flowContext.VehicleWarehouses);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Runs after Prepare. When the screen needs an opened day and none is opened, the user
            // is told and the screen closes.
            if (RequiresOpenedDay() && !PreferencesService.IsDayOpened)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("warehouseDocumentDayNotOpened"));
                await NavigationService.Close(this);
            }
        }

        /// <summary>
        /// The header tab opens before the positions tab, and each one gets this view model as its
        /// Host through its Prepare.
        /// </summary>
        private async Task ShowFragments()
        {
            await NavigationService.Navigate(CreateHeader(), this);
            await NavigationService.Navigate(CreatePositions(), this);
        }

        private void ShowVehicleWarehouses(Dictionary<int, WarehouseInVehicleWarehouseInfo> warehouses)
        {
            VehicleWarehouses.Clear();
            foreach (var warehouse in warehouses.Values)
                VehicleWarehouses.Add(warehouse);
            // Keeps the warehouse whose id matches the current choice if the new list has one, and
            // otherwise takes the first; an empty list leaves none. For example, with warehouse 7
            // chosen and a new list of 3 and 7, the new entry for 7 is chosen.
            SelectedWarehouse = VehicleWarehouses.FirstOrDefault(w => w.WarehouseId == SelectedWarehouse?.WarehouseId) ?? VehicleWarehouses.FirstOrDefault();
            // Runs even when the selection stays the same object and the setter builds nothing, so
            // positions and Presentation always follow the new list.
            BuildPositions();
        }

        private async Task SelectVehicles()
        {
            var selection = await vehicleSelectionService.SelectVehiclesAsync();
            // A failed selection leaves the list and the positions as they were. A correct one
            // also replaces the flow context's warehouses, so later rebuilds use them.
            if (selection.IsCorrect)
                ShowVehicleWarehouses(FlowContext.VehicleWarehouses = GetSelectedVehicleWarehouses());
        }

        private void BuildPositions()
        {
            if (FlowContext == null)
                return;
            // A Loading document uses the to-load strategy, and every other document character
            // uses the to-unload one.
            var strategy = FlowContext.DocumentCharacter == DocumentCharacter.Loading ? WarehouseInPositionBuildStrategy.WaybillToLoad : WarehouseInPositionBuildStrategy.WaybillToUnload;
            // Without a source the builder gets an empty waybill list. The target warehouse is
            // given only when goods go onto the vehicle.
            var context = new WarehouseInPositionBuildContext
            {
                WaybillPositions = FlowContext.Source?.Positions ?? new List<WaybillPositionModel>(),
                TargetWarehouseId = IsLoadingOntoVehicle ? SelectedWarehouse?.WarehouseId : null
            };
            // A failed build leaves an empty position list, which Save then refuses as having no
            // positions.
            Document.Positions = new WaybillPositionBuilder(strategy).TryBuild(context) ? context.Positions : new List<WarehouseDocumentInItemModel>();
            // The conditional binds more loosely than ??. Onto a vehicle, the warehouse is the
            // waybill's loading warehouse or else the default from preferences; otherwise it is
            // the chosen vehicle warehouse, or 0 when none is chosen.
            Document.WarehouseId = IsLoadingOntoVehicle ? FlowContext.Source?.Waybill?.LoadingWarehouseId ?? PreferencesService.DefaultWarehouseId : SelectedWarehouse?.WarehouseId ?? 0;
            Presentation = Map(Document);
        }

        private async Task Save()
        {
            if (IsBusy || FlowContext == null)
                return;
            if (SelectedWarehouse == null)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("warehouseDocumentNoVehicle"));
                return;
            }
            // At least one position needs a quantity above zero. Zero-quantity positions are still
            // stored with the document.
            if (!Document.Positions.Any(p => p.Quantity > 0))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("warehouseDocumentNoPositions"));
                return;
            }
            try
            {
                IsBusy = true;
                Document.IssuedDate = DateTime.Now;
                // Sending is tried only when storing reports success, because || stops at the
                // first failing test.
                var stored = warehouseDocumentDataAdapter.InsertOrReplace(Document);
                if (!stored.IsCorrect || !await warehouseDocumentService.SendWarehouseIn(Document.Id, Document.OperationType))
                {
                    // Shows the stored result's message when it has one, and the generic not-sent
                    // text otherwise. After a failed send the document stays stored and the screen
                    // stays open.
                    await DialogService.MessageDialogAsync(stored.Message ?? ResourceService.GetString("warehouseDocumentNotSent"));
                    return;
                }
            }
            finally
            {
                // Resets even when storing or sending throws, so the screen is not left blocked.
                IsBusy = false;
            }
            await DialogService.MessageDialogAsync(ResourceService.GetString("warehouseDocumentSent"));
            await NavigationService.Close(this);
        }
    }
}
