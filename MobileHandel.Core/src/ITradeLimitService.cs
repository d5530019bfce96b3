/*
 * Service contract for trade limits on any BaseDocumentModel subtype. It offers an async check
 * whose checkCustomer flag defaults to true, a day count per document and a per-contractor sync.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces
{
    public interface ITradeLimitService
    {
        Task<bool> CheckTradeLimits<T>(T document, bool checkCustomer = true) where T : BaseDocumentModel;
        int GetDaysForDocument<T>(T document) where T : BaseDocumentModel;
        void SynchronizeContractorTradeLimits(int contractorId);
    }
}
