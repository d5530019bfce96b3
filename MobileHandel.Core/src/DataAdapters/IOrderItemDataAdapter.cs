/*
 * Extends the base adapter for order positions with a lookup by owning order id and a bulk
 * insert-or-replace whose withChildren defaults to true and inTransaction to false.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IOrderItemDataAdapter : IBaseDataAdapter<OrderItem>
    {
        OperationState<List<OrderItem>> GetByOrderId(int orderId);
        OperationState InsertOrReplaceList(List<OrderItem> orderItems, bool withChildren = true, bool inTransaction = false);
    }
}
