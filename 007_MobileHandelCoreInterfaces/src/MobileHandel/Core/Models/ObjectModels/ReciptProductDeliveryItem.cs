namespace MobileHandel.Core.Models.ObjectModels
{
    public class ReciptProductDeliveryItem : BaseProductDeliveryItem
    {
    }
}
