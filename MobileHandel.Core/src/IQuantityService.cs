/*
 * Sets quantities on three kinds of document lines through overloads chosen at compile time by the
 * argument type. Each overload takes force, false by default.
 */
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Managers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;


namespace MobileHandel.Core.Interfaces
{
    public interface IQuantityService
    {
        /// <summary>
        /// Only this overload accepts ICollection, so any order-item collection fits here. The
        /// other two require a List.
        /// </summary>
        void SetQuantities(
            ICollection<OrderItem> orderItems, 
            bool force = false);

        void SetQuantities(
            List<InvoicePosition> invoicePositions,
            bool force = false);
        void SetQuantities(
            List<ReciptItem> reciptItems,
            bool force = false);
    }
}
