/*
 * Collects the detailed contractor from each reply that GusService gathered into one flat list.
 */
using zaltelin.SymfoniaGUS.Models;
using System.Collections.Generic;

namespace zaltelin.SymfoniaGUS.Services
{
    public class GusResponseMapper : IGusResponseMapper
    {
        /// <summary>
        /// Metoda ujednolicająca odpowiedź z sekwencji gus na obiekty Business.
        /// </summary>
        public List<Business> Remap(List<GusResponse> gusResponses)
        {
            var businesses = new List<Business>();

            foreach (var gusResponse in gusResponses)
            {
                // Null replies, such as failed detail lookups, are skipped, as are replies holding
                // only basic entries. The result can therefore be shorter than the input, or
                // empty.
                if (gusResponse?.ContractorDetails != null)
                {
                    var business = gusResponse.ContractorDetails;
                    businesses.Add(business);
                }
            }

            return businesses;
        }
    }
}
