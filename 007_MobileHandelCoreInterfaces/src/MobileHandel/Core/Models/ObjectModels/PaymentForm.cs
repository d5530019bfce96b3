namespace MobileHandel.Core.Models.ObjectModels
{
    public class PaymentForm : BaseModel
    {
    }
}
