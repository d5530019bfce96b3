namespace MobileHandel.Core.Models.ObjectModels
{
    public class OrderProductQuantityItem : BaseProductQuantityItem
    {
    }
}
