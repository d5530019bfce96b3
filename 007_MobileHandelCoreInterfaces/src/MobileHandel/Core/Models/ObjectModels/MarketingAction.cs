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
    }
}
