/*
 * Looks up GUS information for a contractor model and returns a bool when awaited.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IGusInformationService
    {
        public Task<bool> GetGusInformation(BaseContractorModel contractor);
    }
}
