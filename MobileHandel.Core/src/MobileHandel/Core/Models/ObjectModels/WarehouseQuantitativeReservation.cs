namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A quantity of a product reserved in a warehouse for an order position.</summary>
    public class WarehouseQuantitativeReservation : BaseModel
    {
        public int ProductId { get; set; }
        public int WarehouseId { get; set; }
        public int OrderPositionId { get; set; }
        public decimal Quantity { get; set; }
    }
}
