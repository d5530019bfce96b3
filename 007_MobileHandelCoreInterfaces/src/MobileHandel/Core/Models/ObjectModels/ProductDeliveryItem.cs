namespace MobileHandel.Core.Models.ObjectModels
{
    public class ProductDeliveryItem : BaseProductDeliveryItem
    {
    }
}
