namespace MobileHandel.Core.Models.Filters
{
    /// <summary>The totals of the documents a list shows: their net, VAT and gross sums and count.</summary>
    public class DocumentsArchiveSummary
    {
        public decimal SumNet { get; set; }
        public decimal SumVat { get; set; }
        public decimal SumGross { get; set; }
        public int OrderCount { get; set; }
    }
}
