/*
 * Envelope of every search reply, holding either one detailed contractor or a list of basic
 * entries, with a numeric response type that GusService checks for the value 1.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json.Serialization;

namespace zaltelin.SymfoniaGUS.Models
{
    public class GusResponse
    {
        [JsonPropertyName("sosServiceContractor")]
        public Business ContractorDetails { get; set; }

        [JsonPropertyName("sosServiceContractorsBasic")]
        public List<BusinessBasic> ContractorBasicInfo { get; set; }

        [JsonPropertyName("responseType")]
        public int ResponseType { get; set; }
    }
}
