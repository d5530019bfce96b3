/*
 * The receipt version of the product picker. Its categories follow the receipt reservation
 * setting, and a position's deliveries or warehouse quantities are chosen in their own views.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// Picks products into a receipt, with the deliveries or warehouse quantities chosen for the
    /// positions.
    /// </summary>
    public class ReciptProductsViewModel : ProductsPickerViewModel<SelectProductsOptions, ReciptItem>
    {
        public override MH_ReservationCreate ReservationType => PreferencesService.TypeOfReciptReservation;

        public IReciptProductQuantityMapper ReciptProductQuantityMapper => Mvx.IoCProvider.Resolve<IReciptProductQuantityMapper>();

        /// <summary>
        /// When the delivery view closes without a result, the position goes back unchanged.
        /// </summary>
        public override async Task<ReciptItem> SelectDeliveryDocuments(ReciptItem reciptItem)
            => await NavigationService.Navigate<ReciptDeliveriesSelectViewModel, ReciptItem, ReciptItem>(reciptItem) ?? reciptItem;

        /// <summary>
        /// The same holds for the warehouse quantity view.
        /// </summary>
        public override async Task<ReciptItem> SelectQuantitiesDocuments(ReciptItem reciptItem)
            => await NavigationService.Navigate<ReciptWarehouseQuantitySelectViewModel, ReciptItem, ReciptItem>(reciptItem) ?? reciptItem;
    }
}
