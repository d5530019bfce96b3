/*
 * Declares synchronous trade limit synchronization for one contractor, for a group looked up by
 * contractor id, or for all contractors or all groups. Each method returns a SyncStatus, and step
 * and steps default to 1.
 */
namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface ITradeLimitSyncService
    {
        MobileHandel.Core.Models.ObjectModels.SyncStatus SynchronizeContractorTradeLimit(
            int contractorId,
            int step = 1,
            int steps = 1);
        
        MobileHandel.Core.Models.ObjectModels.SyncStatus SynchronizeGroupTradeLimit(
            int contractorId,
            int step = 1,
            int steps = 1);

        MobileHandel.Core.Models.ObjectModels.SyncStatus SynchronizeAllContractorsTradeLimits(
            int step = 1,
            int steps = 1);

        MobileHandel.Core.Models.ObjectModels.SyncStatus SynchronizeAllGroupsTradeLimits(
            int step = 1,
            int steps = 1);
    }
}
