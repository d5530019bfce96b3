using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>A position of an order, with the deliveries and warehouse quantities it reserves.</summary>
    public class OrderItem : BaseDocumentItemModel
    {
        public int OrderId { get; set; }
        public List<ProductDeliveryItem> ProductDeliveries { get; set; }
        public List<ProductDeliveryItem> SelectedDeliveries { get; set; }
        public List<OrderProductQuantityItem> WarehousesQuantities { get; set; }
        public List<OrderProductQuantityItem> SelectedWarehousesQuantities { get; set; }
    }
}
