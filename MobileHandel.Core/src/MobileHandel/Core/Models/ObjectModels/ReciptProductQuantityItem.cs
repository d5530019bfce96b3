namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A product's stock in one warehouse as a receipt position takes from it: the stock for trade
    /// (HandelQuantity), the warehouse's whole stock and the quantity taken.
    /// </summary>
    public class ReciptProductQuantityItem : BaseProductQuantityItem
    {
        public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public decimal HandelQuantity { get; set; }
        public decimal WarehouseQuantity { get; set; }
    }
}
