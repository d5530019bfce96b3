/*
 * Handles a vehicle choice in three stages. The picker returns the chosen vehicles. The save
 * stamps them with the user and one shared time, stores them locally, and only then reports them
 * to the back office. Reading rebuilds full vehicles from the stored selection. A rejected server
 * call does not undo the local save, so the stored selection can differ from what the back office
 * accepted.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Requests;
using MobileHandel.Core.ViewModels.Vehicles;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The logged-in user's choice of vehicles: picked on the vehicle picker, kept in the store, then
    /// sent to the back office (SetVehicleSelection).
    /// </summary>
    public class VehicleSelectionService : IVehicleSelectionService
    {
        private readonly INavigationService navigationService;
        private readonly IPreferencesService preferencesService;
        private readonly IVehicleDataAdapter vehicleDataAdapter;
        private readonly ISelectedVehicleDataAdapter selectedVehicleDataAdapter;
        private readonly IVehicleMapper vehicleMapper;
        private readonly IMobileHandelRepository mobileHandelRepository;

        public VehicleSelectionService(INavigationService navigationService, IPreferencesService preferencesService, IVehicleDataAdapter vehicleDataAdapter,
            ISelectedVehicleDataAdapter selectedVehicleDataAdapter, IVehicleMapper vehicleMapper, IMobileHandelRepository mobileHandelRepository)
        {
            this.navigationService = navigationService;
            this.preferencesService = preferencesService;
            this.vehicleDataAdapter = vehicleDataAdapter;
            this.selectedVehicleDataAdapter = selectedVehicleDataAdapter;
            this.vehicleMapper = vehicleMapper;
            this.mobileHandelRepository = mobileHandelRepository;
        }

        /// <summary>Opens the picker; the vehicles it was closed with, none when it was left.</summary>
        public async Task<OperationState<List<Vehicle>>> SelectVehiclesAsync()
        {
            var vehicles = await navigationService.Navigate<VehiclePickerViewModel, List<Vehicle>>();
            // Leaving the picker gives IsCorrect false with an empty list, so callers can read
            // Model without a null check.
            return new OperationState<List<Vehicle>> { IsCorrect = vehicles != null, Model = vehicles ?? new List<Vehicle>() };
        }

        public async Task<OperationState> SaveSelectionAsync(List<SelectedVehicle> vehicles)
        {
            var userId = preferencesService.LoggedUserId;
            // One timestamp for the whole batch: every vehicle saved together has the same
            // SelectedAt.
            var now = DateTime.Now;
            vehicles.ForEach(v => { v.UserId = userId; v.SelectedAt = now; });
            var saved = selectedVehicleDataAdapter.SaveSelection(vehicles);
            // A failed local save is returned as it is, and nothing is sent.
            if (!saved.IsCorrect)
                return saved;
            var sent = await mobileHandelRepository.SetVehicleSelection(new VehicleSelectionRequest { UserId = userId, Vehicles = vehicleMapper.Map(vehicles) });
            // Success needs both a succeeded call and a true value, and then the local save's
            // state is returned. A false value without an error gets the fixed message that the
            // server did not accept the vehicle choice.
            return sent.IsSucceed && sent.Value ? saved : new OperationState { IsCorrect = false, Message = sent.Error?.Message ?? "Serwer nie przyjął wyboru pojazdów." };
        }

        public OperationState<List<Vehicle>> GetSelectedVehicles()
        {
            var selected = selectedVehicleDataAdapter.GetCurrent(preferencesService.LoggedUserId);
            // A failed read passes its message on, with no model.
            if (!selected.IsCorrect)
                return new OperationState<List<Vehicle>> { IsCorrect = false, Message = selected.Message };
            // Each entry prefers the vehicle from the vehicle store. When the store has none for
            // that id, a vehicle is rebuilt from the code, name, registration and warehouse kept
            // on the selection itself, so the entry still appears in the list.
            return new OperationState<List<Vehicle>>
            {
                Model = selected.Model.Select(s => vehicleDataAdapter.Find(s.VehicleId).Model ?? new Vehicle
                {
                    Id = s.VehicleId, Code = s.Code, Name = s.Name, RegistrationNumber = s.RegistrationNumber,
                    WarehouseId = s.WarehouseId, WarehouseCode = s.WarehouseCode, WarehouseName = s.WarehouseName
                }).ToList()
            };
        }

        /// <summary>
        /// Clears the logged-in user's selection in the local store; nothing is sent to the back
        /// office here.
        /// </summary>
        public OperationState ClearSelection() => selectedVehicleDataAdapter.ClearSelection(preferencesService.LoggedUserId);
    }
}
