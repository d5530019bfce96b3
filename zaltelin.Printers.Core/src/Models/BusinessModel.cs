namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// The company that issues a cash receipt.
    /// </summary>
    public class BusinessModel
    {
        public string Name { get; set; }
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string NIP { get; set; }
    }
}
