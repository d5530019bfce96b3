namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A trade or marketing (merchandising) action done at a contractor: its description, task, items and picture.</summary>
    public class TradeAction : BaseActionModel
    {
        public int DescriptionId { get; set; }
        public string Description { get; set; }
        public int? TaskId { get; set; }
        public List<TradeActionItem> Items { get; set; } = new List<TradeActionItem>();
        public byte[] Picture { get; set; }
    }
}
