namespace MobileHandel.Core.Models.Filters
{
    /// <summary>The totals of the documents a list shows: their net, VAT and gross sums and count
    /// (the order and invoice lists read SumNet, SumVat, SumGross and OrderCount, the receipts Count, NetSum and GrossSum).</summary>
    public class DocumentsArchiveSummary
    {
        public decimal SumNet { get; set; }
        public decimal SumVat { get; set; }
        public decimal SumGross { get; set; }
        public int OrderCount { get; set; }
        public int Count { get; set; }
        public decimal NetSum { get; set; }
        public decimal GrossSum { get; set; }
    }
}
