namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A reason that a price may be set below the product's minimum.</summary>
    public class PriceBelowMinimumReason : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        /// <summary>The reason's number, as it is typed on a position.</summary>
        public int TypeId { get; set; }
        /// <summary>The reason's identifier as a document's position names it.</summary>
        public int Guid => Id;
    }
}
