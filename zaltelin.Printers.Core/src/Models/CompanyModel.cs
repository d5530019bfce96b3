namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// The seller printed on invoices and orders.
    /// </summary>
    public class CompanyModel
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string NIP { get; set; }
        public string BdoNumber { get; set; }
    }
}
