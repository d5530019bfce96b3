/*
 * Detailed business record deserialized from JSON. It adds identifiers, address details and
 * contact fields to the basic record, and the service returns lists of it.
 */
using System.Text.Json.Serialization;

namespace zaltelin.SymfoniaGUS.Models
{
    /// <summary>
    /// Inherits Regon, Name and the location fields from BusinessBasic, so one JSON object fills
    /// both levels. JsonPropertyName sets each key, although the service also matches keys
    /// case-insensitively.
    /// </summary>
    public class Business : BusinessBasic
    {
        [JsonPropertyName("nip")]
        public string NIP { get; set; }

        [JsonPropertyName("nipue")]
        public string NIPue { get; set; }
            
        [JsonPropertyName("pesel")]
        public string Pesel { get; set; }
            
        [JsonPropertyName("houseNumber")]
        public string HouseNumber { get; set; }
           
        [JsonPropertyName("flatNumber")]
        public string FlatNumber { get; set; }
           
        [JsonPropertyName("postalCode")]
        public string PostalCode { get; set; }
            
        [JsonPropertyName("country")]
        public string Country { get; set; }
            
        [JsonPropertyName("postOffice")]
        public string PostOffice { get; set; }
            
        [JsonPropertyName("postOfficeBox")]
        public string PostOfficeBox { get; set; }
            
        [JsonPropertyName("email")]
        public string Email { get; set; }
            
        [JsonPropertyName("phone")]
        public string Phone { get; set; }
    }
}
