namespace MobileHandel.Core.Models.ObjectModels
{
    public class TakePaymentItem : BaseModel
    {
    }
}
