using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A contractor's individual price of a product for a price type, active between two dates.</summary>
    public class IndividualDiscount : BaseModel
    {
        public int ProductId { get; set; }
        public int ContractorId { get; set; }
        public MH_PriceType PriceType { get; set; }
        public decimal PriceValue { get; set; }
        public bool Active { get; set; }
        public DateTime DateStartActive { get; set; }
        public DateTime DateEndActive { get; set; }
    }
}
