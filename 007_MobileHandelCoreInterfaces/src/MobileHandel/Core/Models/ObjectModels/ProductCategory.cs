namespace MobileHandel.Core.Models.ObjectModels
{
    public class ProductCategory : BaseModel
    {
    }
}
