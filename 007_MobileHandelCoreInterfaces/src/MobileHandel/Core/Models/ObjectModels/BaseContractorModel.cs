namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseContractorModel : BaseModel
    {
    }
}
