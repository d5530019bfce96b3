namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A warehouse's stock of the product of an order position and the quantity the position takes from it.</summary>
    public class OrderProductQuantityItem : BaseProductQuantityItem
    {
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public decimal HandelQuantity { get; set; }
        public decimal WarehouseQuantity { get; set; }
    }
}
