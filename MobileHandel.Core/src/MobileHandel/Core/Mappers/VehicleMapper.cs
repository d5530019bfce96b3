/*
 * Converts vehicles from the web API into the app's vehicles, and converts the user's selected
 * vehicles back into the web API's form, singly or as a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>Vehicles from the web API, and the selected ones back to it (the vehicle's own id, not the selection's).</summary>
    public class VehicleMapper : IVehicleMapper
    {
        public Vehicle Map(MHVehicle vehicle) => new Vehicle
        {
            Id = vehicle.Id, Code = vehicle.Code, Name = vehicle.Name, RegistrationNumber = vehicle.RegistrationNumber,
            WarehouseId = vehicle.WarehouseId, WarehouseCode = vehicle.WarehouseCode, WarehouseName = vehicle.WarehouseName
        };

        /// <summary>
        /// The selection's VehicleId becomes the sent Id, together with the user and the selection
        /// time.
        /// </summary>
        public MHSelectedVehicle Map(SelectedVehicle vehicle) => new MHSelectedVehicle
        {
            Id = vehicle.VehicleId, Code = vehicle.Code, Name = vehicle.Name, RegistrationNumber = vehicle.RegistrationNumber,
            WarehouseId = vehicle.WarehouseId, WarehouseCode = vehicle.WarehouseCode, WarehouseName = vehicle.WarehouseName,
            UserId = vehicle.UserId, SelectedAt = vehicle.SelectedAt
        };

        /// <summary>
        /// These methods have no null check, so callers must pass a non-null list of non-null
        /// vehicles, here and in the list form below.
        /// </summary>
        public List<MHSelectedVehicle> Map(List<SelectedVehicle> vehicles) => vehicles.Select(Map).ToList();

        public List<Vehicle> Map(List<MHVehicle> vehicle) => vehicle.Select(Map).ToList();
    }
}
