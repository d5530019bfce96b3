using System.Collections.Generic;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the order positions' list tells its screen.</summary>
    public interface IOrderProductListItemListener
    {
        void OnItemClick(OrderItem orderItem);

        void ShowOptionsDialogFor(OrderItem oi, int position);

        /// <summary>The positions after a quantity, price or discount changed or a position went.</summary>
        void ItemsChanged(List<OrderItem> items);

        void OpenFullSizeImage(byte[] bytes, MH_ProductType type);

        void SetDeliveries(List<OrderItem> orderItems);

        void SetQuantities(List<OrderItem> orderItems);
    }
}
