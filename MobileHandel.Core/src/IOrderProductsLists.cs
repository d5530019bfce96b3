/*
 * Shared state for choosing products on an order: the observable list of selected OrderItems,
 * options, price and discount display flags, marketing actions and reasons for a price below the
 * minimum.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IOrderProductsLists
    {
        MvxObservableCollection<OrderItem> SelectedProductsList { get; set; }

        SelectProductsOptions Options { get; set; }

        bool ShowGrossPrice { get; set; }

        bool IsDiscountVisible { get; set; }

        void UpdateItemsAfterAdapterChange();

        List<MarketingAction> MarketingActions { get; }

        List<PriceBelowMinimumReason> PriceBelowMinimumReasons { get; }

        /// <summary>
        /// SetDeliveries and SetQuantities each take any ICollection of OrderItem, not only
        /// SelectedProductsList.
        /// </summary>
        void SetDeliveries(ICollection<OrderItem> orderItems);

        void SetQuantities(ICollection<OrderItem> orderItems);
    }
}
