/*
 * Extends the base adapter for sync type models with a per-user listing whose includeBuiltIn
 * defaults to true, a per-user listing taking an ObjectStatus, and built-in listings overall or
 * for one SynchronizationTypes value. It also adds a call that removes entries other than built-in
 * ones.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISyncTypeDataAdapter : IBaseDataAdapter<SyncTypeModel>
    {
        OperationState<List<SyncTypeModel>> GetAll(int userId, bool includeBuiltIn = true);
        OperationState<List<SyncTypeModel>> GetAllWithoutStatus(int userId, ObjectStatus syncStatus);
        OperationState<List<SyncTypeModel>> GetAllBuiltIn();

        OperationState<List<SyncTypeModel>> GetAllBuiltIn(SynchronizationTypes syncType);

        OperationState RemoveAllWithoutBuiltIn();
    }
}
