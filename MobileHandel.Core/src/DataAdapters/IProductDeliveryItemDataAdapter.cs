/*
 * Extends the base adapter for delivery items with a lookup that returns the list of delivery
 * items linked to one order item id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductDeliveryItemDataAdapter : IBaseDataAdapter<ProductDeliveryItem>
    {
        OperationState<List<ProductDeliveryItem>> GetByOrderItemId(int orderItemId);
    }
}
