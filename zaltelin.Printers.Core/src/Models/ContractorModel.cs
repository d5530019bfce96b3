namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// A buyer, payer or recipient as printed on a document.
    /// </summary>
    public class ContractorModel
    {
        public string Name { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string ApartmentNumber { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string NIP { get; set; }
    }
}
