/*
 * Converts orders in three shapes: an MHOrder read from the server, an outgoing MHOrder built from
 * a local Order, and an MHOrderSynchronization that returns a stored order with its status.
 * Positions in every shape go through the injected order item mapper. The outgoing header is
 * finished by SaleDocumentMapping.Header with the bank register from the preferences service.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Orders to and from the web API: an order goes to its customer (also its recipient), with its
    /// payment form and the user's bank register, net or gross prices as it is kept, its dates,
    /// comment and totals; a synchronized order comes back as stored, confirmed.
    /// </summary>
    public class OrderMapper : IOrderMapper
    {
        private readonly IOrderItemMapper orderItemMapper;
        private readonly IPreferencesService preferencesService;

        public OrderMapper(IOrderItemMapper orderItemMapper, IPreferencesService preferencesService)
        {
            this.orderItemMapper = orderItemMapper;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// Buyer may be null, which gives contractor id 0 and no name or NIP. VatValue is derived
        /// as gross minus net, e.g. 123.00 - 100.00 = 23.00. A true OrderMethodReal gives Visit,
        /// otherwise TelephoneVisit. PriceType is cast directly, so its numeric value must match an
        /// MH_PriceType member.
        /// </summary>
        public Order Map(MHOrder order) => new Order
        {
            IssueDate = order.IssueDate,
            PaymentDate = order.PaymentDate,
            DeliveryDate = order.DeliveryDate,
            ContractorId = order.Buyer?.Id ?? 0,
            Customer = new Buyer { Id = order.Buyer?.Id ?? 0, Name = order.Buyer?.Data?.Name, Nip = order.Buyer?.Data?.NIP },
            PaymentForm = new PaymentForm { Id = order.PaymentFormId },
            ShowGrossPrices = order.PriceKind == MH_PriceKind.Gross,
            PriceType = (MH_PriceType)order.PriceType,
            PriceListId = order.PriceListId,
            Comment = order.Note,
            Discount = order.Discount,
            NetValue = order.NetSum,
            GrossValue = order.GrossSum,
            VatValue = order.GrossSum - order.NetSum,
            VisitActionType = order.OrderMethodReal ? VisitActionType.Visit : VisitActionType.TelephoneVisit,
            Positions = orderItemMapper.Map(order.Positions)
        };

        public List<Order> Map(List<MHOrder> modelsList) => modelsList?.Select(Map).ToList() ?? new List<Order>();

        /// <summary>
        /// Orders use the bank register whatever their payment form, unlike invoices. IssueDate
        /// serves as the sale date and is also the fallback when DeliveryDate is missing.
        /// </summary>
        public MHOrder Map(Order order) => SaleDocumentMapping.Header(new MHOrder
        {
            SaleDate = order.IssueDate,
            DeliveryDate = order.DeliveryDate ?? order.IssueDate,
            Description = order.Comment,
            Positions = orderItemMapper.Map(order.Positions, order.ShowGrossPrices)
        }, order, preferencesService.RegistryBank);

        /// <summary>
        /// A null list gives null, and each null element maps to null.
        /// </summary>
        public List<Order>? Map(List<MHOrderSynchronization> orders) => orders?.Select(Map).ToList();

        /// <summary>
        /// A canceled order comes back Canceled and any other comes back Confirmed. ActionGuid is
        /// stored in its string form. A null position list from the item mapper is replaced by an
        /// empty one. PriceKind decides gross pricing for both the order and its positions.
        /// </summary>
        public Order? Map(MHOrderSynchronization order) => order == null ? null : new Order
        {
            HMId = order.Id,
            HMGuid = order.HMGuid,
            ActionGuid = order.ActionGuid.ToString(),
            Number = order.Code,
            IssueDate = order.IssueDate,
            PaymentDate = order.PaymentDate,
            ContractorId = order.BuyerId,
            Customer = new Buyer { Id = order.BuyerId, Name = order.BuyerName, Nip = order.BuyerNIP },
            PaymentForm = new PaymentForm { Id = order.PaymentFormId, Name = order.PaymentFormCode, Days = order.PaymentFormDays },
            ShowGrossPrices = order.PriceKind == MH_PriceKind.Gross,
            PriceListId = order.PriceListId,
            Comment = order.Note,
            Discount = order.Discount,
            NetValue = order.NetValue,
            VatValue = order.VatValue,
            GrossValue = order.GrossValue,
            IsSettled = order.IsSettled,
            DocumentStatus = order.CanceledOrder ? DocumentStatus.Canceled : DocumentStatus.Confirmed,
            Positions = orderItemMapper.Map(order.Positions, order.PriceKind == MH_PriceKind.Gross) ?? new List<OrderItem>()
        };
    }
}
