/*
 * Converts receipt positions both ways between the web API and the app. Incoming positions copy
 * the quantity, the VAT rate and both the net and gross prices and values as sent. Outgoing
 * positions carry only the price and value on the side the receipt is kept in. They also carry
 * reservation lists, which the injected delivery and quantity mappers build from the entries with
 * a positive quantity. The outgoing list form numbers the positions from 1 in list order.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Receipt positions between the web API and the app: the unit price and value on the
    /// document's side (gross or net), numbered from 1, with the deliveries and warehouse
    /// quantities they are taken from.
    /// </summary>
    public class ReciptItemMapper : IReciptItemMapper
    {
        private readonly IProductDeliveryMapper deliveryMapper;
        private readonly IReciptProductQuantityMapper quantityMapper;

        public ReciptItemMapper(IProductDeliveryMapper deliveryMapper, IReciptProductQuantityMapper quantityMapper)
        {
            this.deliveryMapper = deliveryMapper;
            this.quantityMapper = quantityMapper;
        }

        /// <summary>
        /// Null gives null; each price and value field is copied from its counterpart, net and
        /// gross alike.
        /// </summary>
        public ReciptItem Map(MHReciptPositionSynchronization orderPosition, bool isGross)
            => orderPosition == null ? null : new ReciptItem
            {
                ProductId = orderPosition.ProductId, ProductCode = orderPosition.ProductCode, ProductName = orderPosition.ProductName, Unit = orderPosition.Unit,
                Quantity = orderPosition.Quantity, Vat = orderPosition.VatRateValue, PriceNet = orderPosition.PriceNet, PriceGross = orderPosition.PriceGross,
                ValueNet = orderPosition.NetValue, ValueVat = orderPosition.VatValue, ValueGross = orderPosition.GrossValue
            };

        public List<ReciptItem> Map(List<MHReciptPositionSynchronization> modelsList, bool isGross) => modelsList?.Select(p => Map(p, isGross)).ToList();

        /// <summary>
        /// Name prefers PositionName and falls back to ProductName. With isGross true, 12.30 gross
        /// and 10.00 net give Price 12.30. Deliveries and warehouse quantities of zero or less are
        /// dropped, and a null list of them stays null.
        /// </summary>
        public MHReciptPosition Map(ReciptItem position, bool isGross, bool isAddPromotionaQuantity = false)
            => position == null ? null : new MHReciptPosition
            {
                Id = position.ProductId, Code = position.ProductCode, Name = position.PositionName ?? position.ProductName, UnitOfMeasurement = position.Unit, Quantity = position.Quantity,
                Price = isGross ? position.PriceGross : position.PriceNet, Value = isGross ? position.ValueGross : position.ValueNet,
                DeliveryReservation = position.SelectedDeliveries?.Where(d => d.Quantity > 0).Select(deliveryMapper.MapRecipt).ToList(),
                QuantitativeReservation = position.SelectedWarehousesQuantities?.Where(q => q.Quantity > 0).Select(quantityMapper.Map).ToList()
            };

        /// <summary>
        /// The number comes from the index, so a list of three gives No 1, 2 and 3. Each item must
        /// be non-null, because the number is set on the mapped result. A null list gives null.
        /// </summary>
        public List<MHReciptPosition> Map(List<ReciptItem> positions, bool isGross, bool isAddPromotionalQuantity = false)
            => positions?.Select((p, i) => { var position = Map(p, isGross, isAddPromotionalQuantity); position.No = i + 1; return position; }).ToList();
    }
}
