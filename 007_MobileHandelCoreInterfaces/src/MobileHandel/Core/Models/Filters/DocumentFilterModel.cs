namespace MobileHandel.Core.Models.Filters
{
    public class DocumentFilterModel : BaseModel
    {
    }
}
