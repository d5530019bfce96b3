namespace MobileHandel.Core.Models.ObjectModels
{
    public class ReciptProductQuantityItem : BaseProductQuantityItem
    {
    }
}
