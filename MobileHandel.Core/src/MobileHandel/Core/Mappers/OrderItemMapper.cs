/*
 * Maps order positions three ways. The plain MHOrderPosition becomes an OrderItem with net figures
 * only. The richer MHOrderPositionSynchronization becomes an OrderItem with net, gross and VAT
 * figures. A local OrderItem becomes an MHOrderPosition for sending, which is finished through
 * SaleDocumentMapping.Position and carries warehouse reservations built by the injected quantity
 * mapper.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Order positions to and from the web API: a position goes with its unit price after the
    /// discount (net or gross, as the order is kept), its list price and value; freebies added by
    /// hand go as free positions; the quantities taken from warehouses go as its reservations.
    /// </summary>
    public class OrderItemMapper : IOrderItemMapper
    {
        private readonly IOrderProductQuantityMapper quantityMapper;

        public OrderItemMapper(IOrderProductQuantityMapper quantityMapper)
        {
            this.quantityMapper = quantityMapper;
        }

        /// <summary>
        /// Name fills both ProductName and PositionName. Price becomes the net unit price and
        /// PriceWithoutDiscount the net list price. ProductId and all gross and VAT fields stay at
        /// their defaults.
        /// </summary>
        public OrderItem Map(MHOrderPosition orderPosition) => new OrderItem
        {
            Id = orderPosition.Id,
            PositionGuid = orderPosition.Guid,
            BasePositionGuid = orderPosition.BasePositionGuid,
            ProductCode = orderPosition.Code,
            ProductName = orderPosition.Name,
            PositionName = orderPosition.Name,
            Quantity = orderPosition.Quantity,
            Unit = orderPosition.UnitOfMeasurement,
            Discount = orderPosition.Discount,
            IsGratis = orderPosition.IsGratis,
            PriceNet = orderPosition.Price,
            ProductPriceNet = orderPosition.PriceWithoutDiscount,
            ValueNet = orderPosition.Value
        };

        public List<OrderItem> Map(List<MHOrderPosition> modelsList) => modelsList?.Select(Map).ToList() ?? new List<OrderItem>();

        /// <summary>
        /// Reservations are built only when warehouse quantities were chosen; a null selection
        /// leaves QuantitativeReservation null instead of calling the quantity mapper. isGross is
        /// passed on to SaleDocumentMapping.Position.
        /// </summary>
        public MHOrderPosition Map(OrderItem position, bool isGross, bool isAddPromotionaQuantity = false) => SaleDocumentMapping.Position(new MHOrderPosition
        {
            QuantitativeReservation = position.SelectedWarehousesQuantities == null ? null : quantityMapper.Map(position.SelectedWarehousesQuantities)
        }, position, isGross);

        /// <summary>The positions numbered from 1 in their order.</summary>
        public List<MHOrderPosition> Map(List<OrderItem> positions, bool isGross, bool isAddPromotionalQuantity = false)
            => positions.Select((p, i) => { var mapped = Map(p, isGross, isAddPromotionalQuantity); mapped.No = i + 1; return mapped; }).ToList();

        /// <summary>
        /// A null list yields null here, while the MHOrderPosition list overload yields an empty
        /// list; OrderMapper supplies its own empty-list fallback for this one.
        /// </summary>
        public List<OrderItem>? Map(List<MHOrderPositionSynchronization> positions, bool isGross) => positions?.Select(p => Map(p, isGross)).ToList();

        /// <summary>
        /// A BasePositionGuid of Guid.Empty is stored as null. All other fields are copied as they
        /// come: net, gross and VAT alike.
        /// </summary>
        public OrderItem Map(MHOrderPositionSynchronization position, bool isGross) => new OrderItem
        {
            Id = position.Id,
            PositionGuid = position.Guid,
            BasePositionGuid = position.BasePositionGuid == Guid.Empty ? null : position.BasePositionGuid,
            ProductId = position.ProductId,
            ProductCode = position.ProductCode,
            ProductName = position.ProductName,
            PositionName = position.PositionName,
            Unit = position.Unit,
            Quantity = position.Quantity,
            Vat = position.VatRateValue,
            Discount = position.Discount,
            IsGratis = position.IsGratis,
            ProductPriceNet = position.PriceNetBeforeDiscount,
            ProductPriceGross = position.PriceGrossBeforeDiscount,
            ProductPriceNetBeforeHMFDiscount = position.PriceNetBeforeHMFDiscount,
            ProductPriceGrossBeforeHMFDiscount = position.PriceGrossBeforeHMFDiscount,
            PriceNet = position.PriceNet,
            PriceGross = position.PriceGross,
            ValueNet = position.NetValue,
            ValueVat = position.VatValue,
            ValueGross = position.GrossValue
        };
    }
}
