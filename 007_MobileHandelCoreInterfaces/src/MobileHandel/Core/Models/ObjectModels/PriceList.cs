namespace MobileHandel.Core.Models.ObjectModels
{
    public class PriceList : BaseModel
    {
    }
}
