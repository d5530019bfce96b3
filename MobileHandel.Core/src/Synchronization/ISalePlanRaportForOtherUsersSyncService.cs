/*
 * Declares one asynchronous Synchronize call whose task yields a SyncStatus result.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization;

public interface ISalePlanRaportForOtherUsersSyncService
{
    Task<SyncStatus> Synchronize();
}
