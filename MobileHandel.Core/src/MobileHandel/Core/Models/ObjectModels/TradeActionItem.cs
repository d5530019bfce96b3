namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An item of a trade action, by the action it belongs to.</summary>
    public class TradeActionItem : BaseModel
    {
        public int TradeActionId { get; set; }
    }
}
