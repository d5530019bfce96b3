/*
 * Declares reservation handling for orders: loading an Order with its reservations by HmId, and
 * building nested reservation quantities from orders and applying them.
 */
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IOrderReservationService
    {
        Order GetOrderWithReservations(int orderHmId);

        /// <summary>
        /// By default, existing values are cleared first and no source warehouse id is given.
        /// </summary>
        Dictionary<int, Dictionary<int, decimal>> BuildAndApplyReservationQuantities(
            IEnumerable<Order> orders,
            bool clearExisting = true,
            int? sourceWarehouseId = null);

        /// <summary>
        /// Reads one product's inner quantity map from the nested result.
        /// </summary>
        Dictionary<int, decimal> GetReservedQuantitiesForProduct(
            IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct,
            int productId);
    }
}
