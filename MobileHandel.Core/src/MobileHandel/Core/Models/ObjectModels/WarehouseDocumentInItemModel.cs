namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A product and its quantity on a warehouse document, with the warehouse it goes to.</summary>
    public class WarehouseDocumentInItemModel : BaseModel
    {
        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string Unit { get; set; }

        public decimal Quantity { get; set; }

        public int? TargetWarehouseId { get; set; }
    }
}
