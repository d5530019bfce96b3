using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Models;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A contractor's delivery address and whether the back office has it yet (HMId, the id it
    /// gave, once it took one made or changed on the device).
    /// </summary>
    public class DeliveryAddress : BaseModel, IAddress
    {
        public int HMId { get; set; }
        public string Name { get; set; }
        public int ContractorId { get; set; }
        public string FullAddress { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string Street { get; set; }
        public string House { get; set; }
        public string Apartment { get; set; }
        public string Province { get; set; }
        public Guid ActionGuid { get; set; } = Guid.NewGuid();
        public ContractorSendStatus AddressSendStatus { get; set; }
        public string SendingErrorMsg { get; set; }
    }
}
