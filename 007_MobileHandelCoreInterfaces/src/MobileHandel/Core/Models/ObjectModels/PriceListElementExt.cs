namespace MobileHandel.Core.Models.ObjectModels
{
    public class PriceListElementExt : PriceListElement
    {
    }
}
