namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>The warehouse of a selected vehicle, as a document's header offers it.</summary>
    public class WarehouseInVehicleWarehouseInfo
    {
        public int VehicleId { get; set; }

        public string VehicleName { get; set; }

        public string RegistrationNumber { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public string DisplayName => $"{RegistrationNumber} ({WarehouseCode})";
    }
}
