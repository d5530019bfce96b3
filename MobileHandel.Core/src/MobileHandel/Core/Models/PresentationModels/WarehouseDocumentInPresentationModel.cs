using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.PresentationModels
{
    /// <summary>A warehouse document as its screen shows it: title, date, warehouse, positions with what the orders reserve of each product, and the total quantity.</summary>
    public class WarehouseDocumentInPresentationModel
    {
        public string Title { get; set; }

        public string OperationDate { get; set; }

        public string WarehouseName { get; set; }

        public List<WarehouseDocumentInItemModel> Positions { get; set; } = new List<WarehouseDocumentInItemModel>();

        /// <summary>Reserved quantity by product id.</summary>
        public Dictionary<int, decimal> ReservedQuantities { get; set; } = new Dictionary<int, decimal>();

        public decimal TotalQuantity { get; set; }
    }
}
