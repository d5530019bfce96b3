namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A position of a warehouse-out as the back office offers it: the ordered quantity, what is available, and the quantity the user gives out.</summary>
    public class WarehouseDocumentItem : BaseModel
    {
        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string Unit { get; set; }

        public decimal Quantity { get; set; }

        public decimal UserQuantity { get; set; }

        public decimal AvailableQuantity { get; set; }

        public int? SourceWarehouseId { get; set; }

        public string SourceWarehouseCode { get; set; }
    }
}
