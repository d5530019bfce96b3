/*
 * Extends the base adapter for product deliveries with a per-product lookup, stock changes for a
 * delivery or its items, bulk removal of deliveries tied to order ids, and updates from
 * MHProductDelivery view models.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductDeliveryDataAdapter : IBaseDataAdapter<ProductDelivery>
    {
        OperationState<List<ProductDelivery>> GetProductDeliveriesByProductId(int id);
        /// <summary>
        /// Both this and the next method take one delivery id and a decimal stock value: one
        /// targets the delivery itself, the other its items.
        /// </summary>
        OperationState ChangeDeliveryStock(int deliveryId, decimal stock);
        OperationState ChangeDeliveryItemsStock(int deliveryId, decimal stock);
        OperationState RemoveAllOrdersDeliveries(List<int> orderIds);
        /// <summary>
        /// Generic over BaseProductDeliveryItem, like the product stock reduction, so a list of any
        /// delivery item subtype can be passed.
        /// </summary>
        OperationState ReduceDeliveriesStock<T>(List<T> selectedDeliveries) where T : BaseProductDeliveryItem;
        OperationState UpdateProductDeliveries(List<MHProductDelivery> productDeliveries);
    }
}
