using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A receipt: sold to a contractor (at a visit, its task) from the chosen warehouses or
    /// deliveries, with its positions, totals and payment; the back office gives it its number and
    /// id when it is sent.
    /// </summary>
    public class Recipt : BaseDocumentModel
    {
        /// <summary>What the buyer paid; the rest is left to pay.</summary>
        public decimal Paid { get; set; }
        public List<ReciptItem> Items { get; set; } = new List<ReciptItem>();
    }
}
