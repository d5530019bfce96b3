namespace MobileHandel.Core.Models.Filters
{
    public class ContractorFilterModel : BaseModel
    {
    }
}
