namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A synchronized vehicle with the warehouse its goods are kept in.</summary>
    public class Vehicle : BaseModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string RegistrationNumber { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }
    }
}
