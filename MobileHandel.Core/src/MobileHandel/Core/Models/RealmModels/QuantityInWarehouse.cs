namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>Stock of one product in one warehouse: all of it, and what is free for trade.</summary>
    public class QuantityInWarehouse : BaseModel
    {
        public int ProductId { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public decimal WarehouseQuantity { get; set; }

        public decimal HandelQuantity { get; set; }
        /// <summary>The order in which orders take stock from the warehouses.</summary>
        public int WarehouseValidity { get; set; }
    }
}
