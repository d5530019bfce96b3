namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A marketing action (promotion) in force between two dates.</summary>
    public class MarketingAction : BaseActionModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public decimal BasicQuantity { get; set; }
        /// <summary>The free quantity given for each basic quantity taken.</summary>
        public decimal PromotionalQuantity { get; set; }
        /// <summary>The net price of the goods the action gives.</summary>
        public decimal PromotionalPrice { get; set; }
        public zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_MarketingActionType Type { get; set; }
        /// <summary>The action's identifier as a document's position names it.</summary>
        public int Guid => Id;
    }
}
