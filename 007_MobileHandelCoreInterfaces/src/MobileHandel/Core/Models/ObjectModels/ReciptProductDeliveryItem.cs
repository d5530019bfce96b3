namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A delivery of a product in a warehouse, as a receipt position takes from it: its stock, and
    /// the quantity taken; a row that is no delivery holds the warehouse's stock left after
    /// reservations (negative: what is reserved).
    /// </summary>
    public class ReciptProductDeliveryItem : BaseProductDeliveryItem
    {
        public int DeliveryId { get; set; }
        public int DeliveryNumber { get; set; }
        public string DeliveryCode { get; set; }
        public int ProductId { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public bool IsDelivery { get; set; }
        public decimal Stock { get; set; }
        public decimal Quantity { get; set; }
        public bool IsOnOrderList => Quantity > 0;
    }
}
