namespace MobileHandel.Core.Models.ObjectModels
{
    public class ContractorAddress : BaseModel
    {
    }
}
