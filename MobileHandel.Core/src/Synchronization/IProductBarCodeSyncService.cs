/*
 * Declares one synchronous Synchronize call that returns a SyncStatus for product bar codes.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IProductBarCodeSyncService
    {
        SyncStatus Synchronize();
    }
}
