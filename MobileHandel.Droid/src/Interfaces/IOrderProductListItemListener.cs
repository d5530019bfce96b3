/*
 * The order screen's listener: the shared document-list callbacks fixed to OrderItem, plus an
 * options dialog for one row and delivery and quantity updates for the whole list.
 */
using System.Collections.Generic;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the order positions' list tells its screen.</summary>
    public interface IOrderProductListItemListener : IDocumentProductListItemListener<OrderItem>
    {
        void ShowOptionsDialogFor(OrderItem oi, int position);

        void SetDeliveries(List<OrderItem> orderItems);

        void SetQuantities(List<OrderItem> orderItems);
    }
}
