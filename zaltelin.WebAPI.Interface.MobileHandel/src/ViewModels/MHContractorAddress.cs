/*
 * Holds the street, post code and city of a contractor's address as three plain strings.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Adres kontrahenta.
    /// </summary>
    public class MHContractorAddress
    {
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
    }
}
