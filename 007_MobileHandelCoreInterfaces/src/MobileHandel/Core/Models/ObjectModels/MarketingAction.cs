namespace MobileHandel.Core.Models.ObjectModels
{
    public class MarketingAction : BaseActionModel
    {
    }
}
