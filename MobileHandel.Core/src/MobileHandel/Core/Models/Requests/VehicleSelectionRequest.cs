using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Models.Requests
{
    /// <summary>The vehicles a user chose, as the back office takes them.</summary>
    public class VehicleSelectionRequest
    {
        public int UserId { get; set; }

        public List<MHSelectedVehicle> Vehicles { get; set; } = new List<MHSelectedVehicle>();
    }
}
