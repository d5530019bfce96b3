/*
 * Lists every vehicle the data adapter returns, sorted by registration number, with the selection
 * service's current choice preselected. A tap toggles one in SelectedVehicles, and ShowSelected
 * rewrites SelectedText after each change. Confirm turns the chosen vehicles into SelectedVehicle
 * records, saves them through the service and closes with a copy of the list.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Vehicles
{
    /// <summary>
    /// The synchronized vehicles; a tap chooses or unchooses one (the user's current selection is
    /// chosen at the start). Confirming stores and sends the choice and closes with the chosen
    /// vehicles; nothing chosen is refused.
    /// </summary>
    public class VehiclePickerViewModel : BaseViewModel, IMvxViewModelResult<List<Vehicle>>
    {
        private readonly IVehicleDataAdapter vehicleDataAdapter;
        private readonly IVehicleSelectionService vehicleSelectionService;
        private string selectedText;

        public VehiclePickerViewModel(IVehicleDataAdapter vehicleDataAdapter, IVehicleSelectionService vehicleSelectionService)
        {
            this.vehicleDataAdapter = vehicleDataAdapter;
            this.vehicleSelectionService = vehicleSelectionService;
            ToggleVehicleCommand = new MvxCommand<Vehicle>(Toggle);
            ConfirmCommand = new MvxAsyncCommand(Confirm);
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public MvxObservableCollection<Vehicle> Vehicles { get; } = new MvxObservableCollection<Vehicle>();

        public List<Vehicle> SelectedVehicles { get; } = new List<Vehicle>();

        public string SelectedText
        {
            get => selectedText;
            private set => SetProperty(ref selectedText, value);
        }

        public IMvxCommand<Vehicle> ToggleVehicleCommand { get; }
        public IMvxAsyncCommand ConfirmCommand { get; }

        public override async Task Initialize()
        {
            await base.Initialize();
            var vehicles = vehicleDataAdapter.GetAll();
            // A failed read leaves the list empty without telling the user.
            foreach (var vehicle in vehicles.IsCorrect ? vehicles.Model.OrderBy(v => v.RegistrationNumber) : Enumerable.Empty<Vehicle>())
                Vehicles.Add(vehicle);
            var selected = vehicleSelectionService.GetSelectedVehicles();
            if (selected.IsCorrect)
                SelectedVehicles.AddRange(Vehicles.Where(v => selected.Model.Any(s => s.Id == v.Id)));
            ShowSelected();
        }

        private void Toggle(Vehicle vehicle)
        {
            // Remove returns false for a vehicle that is not chosen, which is then added. Starting
            // from [A], tapping B gives [A, B], and tapping A then gives [B].
            if (!SelectedVehicles.Remove(vehicle))
                SelectedVehicles.Add(vehicle);
            ShowSelected();
        }

        /// <summary>
        /// Registration numbers follow tap order, so [A, B] shows A's number, a comma and then B's.
        /// </summary>
        private void ShowSelected()
            => SelectedText = SelectedVehicles.Count == 0 ? ResourceService.GetString("vehiclePickerNoneSelected") : string.Join(", ", SelectedVehicles.Select(v => v.RegistrationNumber));

        private async Task Confirm()
        {
            if (SelectedVehicles.Count == 0)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("vehiclePickerNoneSelected"));
                return;
            }
            var saved = await vehicleSelectionService.SaveSelectionAsync(SelectedVehicles.Select(v => new SelectedVehicle
            {
                VehicleId = v.Id, Code = v.Code, Name = v.Name, RegistrationNumber = v.RegistrationNumber,
                WarehouseId = v.WarehouseId, WarehouseCode = v.WarehouseCode, WarehouseName = v.WarehouseName
            }).ToList());
            // A failed save shows its message, and the screen still closes with the choice.
            if (!saved.IsCorrect)
                await DialogService.MessageDialogAsync(saved.Message);
            // ToList hands back a new list, so later changes to SelectedVehicles do not change the
            // returned one.
            await NavigationService.Close(this, SelectedVehicles.ToList());
        }
    }
}
