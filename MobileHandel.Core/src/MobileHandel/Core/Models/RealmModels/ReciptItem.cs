using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>
    /// A position of a receipt: the product, its quantity, unit prices and values, and the
    /// deliveries or warehouse quantities it is taken from.
    /// </summary>
    public class ReciptItem : BaseDocumentItemModel
    {
        public int ReciptId { get; set; }
        public List<ReciptProductDeliveryItem> ProductDeliveries { get; set; }
        public List<ReciptProductDeliveryItem> SelectedDeliveries { get; set; }
        public List<ReciptProductQuantityItem> WarehousesQuantities { get; set; }
        public List<ReciptProductQuantityItem> SelectedWarehousesQuantities { get; set; }
    }
}
