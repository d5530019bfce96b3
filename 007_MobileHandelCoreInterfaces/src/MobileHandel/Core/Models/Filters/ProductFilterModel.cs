namespace MobileHandel.Core.Models.Filters
{
    public class ProductFilterModel : BaseModel
    {
    }
}
