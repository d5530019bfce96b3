/*
 * Short business record found in list-style replies. Its Type, Regon and SilosID values are what
 * GusService passes on to fetch the full details.
 */
using System.Linq.Expressions;
using System.Text.Json.Serialization;

namespace zaltelin.SymfoniaGUS.Models
{
    public class BusinessBasic
    {
        [JsonPropertyName("regon")]
        public string Regon { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }
            
        [JsonPropertyName("province")]
        public string Province { get; set; }
            
        [JsonPropertyName("district")]
        public string District { get; set; }
            
        [JsonPropertyName("commune")]
        public string Commune { get; set; }
            
        [JsonPropertyName("city")]
        public string City { get; set; }
            
        [JsonPropertyName("street")]
        public string Street { get; set; }
            
        /// <summary>
        /// Used as the first path segment of the detail request, so its text must fit that route.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("silosID")]
        public string SilosID { get; set; }
    }
}
