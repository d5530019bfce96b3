using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A contractor's delivery address and whether the back office has it yet.</summary>
    public class DeliveryAddress : BaseModel
    {
        public string Name { get; set; }
        public ContractorSendStatus AddressSendStatus { get; set; }
    }
}
