/*
 * Declares conversions in opposite directions for two vehicle types. MHVehicle becomes Vehicle,
 * while SelectedVehicle becomes MHSelectedVehicle, each singly or as a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
    public interface IVehicleMapper
    {
        Vehicle Map(MHVehicle vehicle);
        MHSelectedVehicle Map(SelectedVehicle vehicle);
        List<MHSelectedVehicle> Map(List<SelectedVehicle> vehicles);
        List<Vehicle> Map(List<MHVehicle> vehicle);
    }
}
