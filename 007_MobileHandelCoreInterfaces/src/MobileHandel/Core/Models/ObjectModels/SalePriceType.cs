namespace MobileHandel.Core.Models.ObjectModels
{
    public class SalePriceType : BaseModel
    {
    }
}
