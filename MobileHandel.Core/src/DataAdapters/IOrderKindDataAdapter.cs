/*
 * Adds to the base adapter for order kinds a single bulk RemoveAndInsertAll call that takes the
 * full list of kinds at once.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IOrderKindDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.OrderKind>
    {
        OperationState RemoveAndInsertAll(List<MobileHandel.Core.Models.ObjectModels.OrderKind> elements);
    }
}
