/*
 * Declares one asynchronous Synchronize call whose task yields a SyncStatus result.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IVehicleSyncService
    {
        Task<SyncStatus> Synchronize();
    }
}
