using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>A payment register a payment is taken into (Id as the back office knows it), and how it is paid.</summary>
    public class PaymentRegisterType : BaseModel
    {
        public string Name { get; set; }
        public PaymentRegistryType Type { get; set; }

        public override string ToString() => Name;
    }
}
