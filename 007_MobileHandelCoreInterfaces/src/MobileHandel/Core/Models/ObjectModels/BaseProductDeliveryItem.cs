namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseProductDeliveryItem : BaseModel
    {
    }
}
