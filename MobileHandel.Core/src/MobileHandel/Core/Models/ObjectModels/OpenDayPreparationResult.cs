namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>What the user gave to open the work day: the odometer reading and the vehicles chosen (either may be missing when the settings ask for neither).</summary>
    public class OpenDayPreparationResult
    {
        public int? VehicleOdometer { get; set; }

        public List<SelectedVehicle> SelectedVehicles { get; set; }
    }
}
