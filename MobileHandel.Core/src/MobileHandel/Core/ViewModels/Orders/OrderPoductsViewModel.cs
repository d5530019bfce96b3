/*
 * Lets the user pick products into an order. The reservation type comes from the order settings,
 * and each position's quantity can be split over warehouses on a separate screen.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>Picks products into an order.</summary>
    public class OrderPoductsViewModel : ProductsPickerViewModel<SelectProductsOptions, OrderItem>
    {
        public override MH_ReservationCreate ReservationType => PreferencesService.TypeOfOrderReservation;

        public IColorProvider ColorProvider => Mvx.IoCProvider.Resolve<IColorProvider>();
        public IOrderProductQuantityMapper ProductQuantityMapper => Mvx.IoCProvider.Resolve<IOrderProductQuantityMapper>();

        /// <summary>
        /// When the warehouse split screen hands back null, the position comes back unchanged.
        /// </summary>
        public override async Task<OrderItem> SelectQuantitiesDocuments(OrderItem orderItem)
            => await NavigationService.Navigate<OrderWarehouseQuantitySelectViewModel, OrderItem, OrderItem>(orderItem) ?? orderItem;
    }
}
