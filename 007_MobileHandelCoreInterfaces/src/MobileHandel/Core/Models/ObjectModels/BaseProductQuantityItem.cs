namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseProductQuantityItem : BaseModel
    {
    }
}
