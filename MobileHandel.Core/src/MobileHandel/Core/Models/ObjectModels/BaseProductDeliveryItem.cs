namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A delivery of a product in a warehouse that a position can take its quantity from: its
    /// stock, and the quantity taken; a row that is no delivery holds the warehouse's stock left
    /// after reservations (negative: what is reserved).
    /// </summary>
    public class BaseProductDeliveryItem : BaseModel
    {
        public int DeliveryId { get; set; }
        public int DeliveryNumber { get; set; }
        public string DeliveryCode { get; set; }
        public int ProductId { get; set; }
        public int WarehouseId { get; set; }
        public bool IsDelivery { get; set; }
        public decimal Stock { get; set; }
        public decimal Quantity { get; set; }
        public bool IsOnOrderList => Quantity > 0;
    }
}
