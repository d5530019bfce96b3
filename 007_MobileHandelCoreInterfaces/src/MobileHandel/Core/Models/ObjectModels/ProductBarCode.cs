namespace MobileHandel.Core.Models.ObjectModels
{
    public class ProductBarCode : BaseModel
    {
    }
}
