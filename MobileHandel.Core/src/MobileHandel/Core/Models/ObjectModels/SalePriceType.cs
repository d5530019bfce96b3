namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A sale price type of the back office (Id: its MH_PriceType; 0: the product's base price).</summary>
    public class SalePriceType : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
