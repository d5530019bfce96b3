/*
 * Declares product image synchronization, driven by a SynchronizationParameterType argument, which
 * returns a SyncStatus.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IProductImageSyncService
    {
        SyncStatus Synchronize(SynchronizationParameterType parameterType);
    }
}
