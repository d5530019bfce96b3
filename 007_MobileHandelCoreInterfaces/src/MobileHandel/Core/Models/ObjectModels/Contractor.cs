namespace MobileHandel.Core.Models.ObjectModels
{
    public class Contractor : BaseContractorModel
    {
    }
}
