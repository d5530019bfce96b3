/*
 * Storage contract for MarketingAction rows. It adds a RemoveAndInsertAll bulk write and a
 * parameterless read of the current actions.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IMarketingActionDataAdapter : IBaseDataAdapter<MarketingAction>
    {
        OperationState RemoveAndInsertAll(List<MarketingAction> models);
        OperationState<List<MarketingAction>> GetCurrentMarketingActions();
    }
}
