namespace MobileHandel.Core.Models.ObjectModels
{
    public class PriceBelowMinimumReason : BaseModel
    {
    }
}
