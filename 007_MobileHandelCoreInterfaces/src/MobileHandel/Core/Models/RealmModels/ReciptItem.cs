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
        public int ProductId { get; set; }
        public Product Product { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>VAT rate in percent.</summary>
        public decimal Vat { get; set; }
        public decimal PriceNet { get; set; }
        public decimal PriceGross { get; set; }
        public decimal ValueNet { get; set; }
        public decimal ValueVat { get; set; }
        public decimal ValueGross { get; set; }
        public List<ReciptProductDeliveryItem> ProductDeliveries { get; set; }
        public List<ReciptProductDeliveryItem> SelectedDeliveries { get; set; }
        public List<ReciptProductQuantityItem> WarehousesQuantities { get; set; }
        public List<ReciptProductQuantityItem> SelectedWarehousesQuantities { get; set; }
    }
}
