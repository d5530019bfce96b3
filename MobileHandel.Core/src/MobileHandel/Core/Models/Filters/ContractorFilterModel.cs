namespace MobileHandel.Core.Models.Filters
{
    /// <summary>Which contractors the selector lists besides its search: the ones with unpaid or overdue invoices, the ones not yet sent.</summary>
    public class ContractorFilterModel : BaseModel
    {
        /// <summary>Set by the filter screen when it was changed there.</summary>
        public bool IsEdited { get; set; }
        public bool OnlyWithUnpaidInvoices { get; set; }
        public bool OnlyWithExpiredInvoices { get; set; }
        public bool OnlyNotSent { get; set; }
    }
}
