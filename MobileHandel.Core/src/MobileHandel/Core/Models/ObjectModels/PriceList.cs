using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A price list; its elements are kept apart, each with the list's id.</summary>
    public class PriceList : BaseModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public MH_TypeOfPriceList Type { get; set; }

        public bool IsVirtual { get; set; }
    }
}
