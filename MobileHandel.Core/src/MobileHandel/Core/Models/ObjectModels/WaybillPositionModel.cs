namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A product line of a waybill for one task: what the orders hold, what is to load, what was done and what may unload.</summary>
    public class WaybillPositionModel : BaseModel
    {
        public int WaybillId { get; set; }

        public Guid TaskGuid { get; set; }

        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string UnitOfMeasurement { get; set; }

        public decimal QuantityFromOrder { get; set; }

        public decimal QuantityToLoad { get; set; }

        public decimal QuantityProcessed { get; set; }

        public decimal AvailableUnloadQuantity { get; set; }

        public int? TargetWarehouseId { get; set; }
    }
}
