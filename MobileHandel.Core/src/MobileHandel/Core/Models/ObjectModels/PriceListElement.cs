using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// What a price list applies to: the product, product kind, contractor or contractor kind of
    /// ElementId, as Type says.
    /// </summary>
    public class PriceListElement : BaseModel
    {
        public int PriceListId { get; set; }

        public int ElementId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public MH_PriceListElementType Type { get; set; }
    }
}
