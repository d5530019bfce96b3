/*
 * Service contract that verifies sync types and runs one synchronization for a SyncTypeModel,
 * returning a list of SyncStatus. Both the object value and the nullable SynchronizationParameters
 * start point are optional and default to null.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces
{
    public interface ISynchronizationService
    {
        bool VerifyExistingSyncTypes();
        OperationState<List<SyncStatus>> Synchronize(SyncTypeModel syncType, object value = null, SynchronizationParameters? startFrom = null);
    }
}
