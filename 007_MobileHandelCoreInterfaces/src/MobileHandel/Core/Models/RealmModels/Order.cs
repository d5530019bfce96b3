using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.RealmModels
{
    public class Order : BaseDocumentModel
    {
        public List<OrderItem> Positions { get; set; } = new List<OrderItem>();
        public DateTime? DeliveryDate { get; set; }
        public bool IsSettled { get; set; }
        public string ActionGuid { get; set; } = Guid.NewGuid().ToString();
        public int? DeliveryAddressId { get; set; }
    }
}
