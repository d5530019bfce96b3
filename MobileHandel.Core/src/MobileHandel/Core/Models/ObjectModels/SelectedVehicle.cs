namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A vehicle a user chose to load (the vehicle's own id in VehicleId), when he chose it.</summary>
    public class SelectedVehicle : BaseModel
    {
        public int UserId { get; set; }

        public int VehicleId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string RegistrationNumber { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public DateTime SelectedAt { get; set; }
    }
}
