/*
 * Contract for looking up businesses by a chosen identifier type and value, returning a list of
 * detailed records.
 */
using zaltelin.SymfoniaGUS.Const;
using zaltelin.SymfoniaGUS.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace zaltelin.SymfoniaGUS.Interfaces
{
    public interface IGusService
    {
        Task<List<Business>> RetrieveData(SearchTypeEnum searchType, string value);
    }
}
