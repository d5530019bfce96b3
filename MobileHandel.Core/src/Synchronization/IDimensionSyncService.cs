/*
 * Declares an asynchronous Synchronize call that returns a SyncStatus for dimensions.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IDimensionSyncService
    {
        Task<SyncStatus> Synchronize();
    }
}
