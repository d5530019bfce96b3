namespace MobileHandel.Core.Models.Filters
{
    /// <summary>
    /// A document list's filter, kept per user and list (SearchMode): the issue dates from and to
    /// (both days included) and a part of the contractor's name. IsEdited tells that the filter
    /// screen changed it.
    /// </summary>
    public class DocumentFilterModel : BaseModel
    {
        public int UserId { get; set; }
        public Enums.SearchMode SearchMode { get; set; }
        public bool IsEdited { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string ContractorName { get; set; }

        /// <summary>Whether a document of that day and contractor passes the filter.</summary>
        public bool Matches(DateTime issueDate, string contractorName)
            => (DateFrom == null || issueDate >= DateFrom.Value.Date)
            && (DateTo == null || issueDate < DateTo.Value.Date.AddDays(1))
            && (string.IsNullOrWhiteSpace(ContractorName) || (contractorName ?? string.Empty).Contains(ContractorName.Trim(), StringComparison.CurrentCultureIgnoreCase));
    }
}
