/*
 * Storage contract for DeliverType rows. Its only addition is RemoveAndInsertAll over the full
 * list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDeliverTypeDataAdapter : IBaseDataAdapter<DeliverType>
    {
        OperationState RemoveAndInsertAll(List<DeliverType> models);
    }
}
