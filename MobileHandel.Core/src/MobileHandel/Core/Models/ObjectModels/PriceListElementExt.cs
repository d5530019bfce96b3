namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A product element of a price list with its prices.</summary>
    public class PriceListElementExt : PriceListElement
    {
        public List<Price> Prices { get; set; } = new List<Price>();
    }
}
