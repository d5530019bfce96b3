namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A delivery of a product in a warehouse and the stock left of it; a row that is no delivery
    /// holds the warehouse's stock left after reservations.
    /// </summary>
    public class ProductDelivery : BaseModel
    {
        public int ProductId { get; set; }
        public string Code { get; set; }
        public decimal Stock { get; set; }
        public int DeliveryNumber { get; set; }
        public bool IsDelivery { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public int WarehouseValidity { get; set; }
    }
}
