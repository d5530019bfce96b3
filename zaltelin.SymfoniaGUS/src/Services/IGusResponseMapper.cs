/*
 * Contract for turning gathered search replies into a flat list of businesses.
 */
using zaltelin.SymfoniaGUS.Models;
using System.Collections.Generic;

namespace zaltelin.SymfoniaGUS.Services
{
    public interface IGusResponseMapper
    {
        List<Business> Remap(List<GusResponse> gusResponses);
    }
}
