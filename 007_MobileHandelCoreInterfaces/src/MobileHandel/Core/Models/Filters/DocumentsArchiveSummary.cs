namespace MobileHandel.Core.Models.Filters
{
    /// <summary>How many documents a list holds and what they come to.</summary>
    public class DocumentsArchiveSummary
    {
        public int Count { get; set; }
        public decimal NetSum { get; set; }
        public decimal GrossSum { get; set; }
    }
}
