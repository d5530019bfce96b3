namespace MobileHandel.Core.Models.ObjectModels
{
    public class DeliveryAddress : BaseModel
    {
    }
}
