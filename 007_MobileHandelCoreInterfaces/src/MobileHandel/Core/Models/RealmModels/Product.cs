namespace MobileHandel.Core.Models.RealmModels
{
    public class Product : BaseModel
    {
    }
}
