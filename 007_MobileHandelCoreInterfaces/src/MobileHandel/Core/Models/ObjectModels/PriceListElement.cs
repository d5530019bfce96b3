namespace MobileHandel.Core.Models.ObjectModels
{
    public class PriceListElement : BaseModel
    {
    }
}
