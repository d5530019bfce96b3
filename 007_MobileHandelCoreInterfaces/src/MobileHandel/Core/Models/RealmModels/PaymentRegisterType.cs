namespace MobileHandel.Core.Models.RealmModels
{
    public class PaymentRegisterType : BaseModel
    {
    }
}
