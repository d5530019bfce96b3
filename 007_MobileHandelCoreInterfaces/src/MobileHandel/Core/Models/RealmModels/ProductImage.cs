namespace MobileHandel.Core.Models.RealmModels
{
    public class ProductImage : BaseModel
    {
    }
}
