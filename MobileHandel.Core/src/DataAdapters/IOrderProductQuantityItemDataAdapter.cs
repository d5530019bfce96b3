/*
 * Extends the base adapter for per-position quantity entries with a lookup that returns the list
 * of entries for one order item id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IOrderProductQuantityItemDataAdapter : IBaseDataAdapter<OrderProductQuantityItem>
    {
        OperationState<List<OrderProductQuantityItem>> GetByOrderItemId(int orderItemId);
    }
}
