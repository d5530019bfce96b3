using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Invoice positions to and from the web API: a position goes with its unit price after the
    /// discount (net or gross, as the invoice is kept), its list price and value; a synchronized
    /// position comes back with its prices, values and VAT rate.
    /// </summary>
    public class InvoicePositionMapper : IInvoicePositionMapper
    {
        public InvoicePosition Map(MHInvoicePosition invoicePosition, bool isGross) => new InvoicePosition
        {
            Id = invoicePosition.Id,
            PositionGuid = invoicePosition.Guid,
            BasePositionGuid = invoicePosition.BasePositionGuid == Guid.Empty ? null : invoicePosition.BasePositionGuid,
            ProductId = invoicePosition.Product?.Id ?? 0,
            ProductCode = invoicePosition.Product?.Code,
            ProductName = invoicePosition.Product?.Name ?? invoicePosition.Description,
            PositionName = invoicePosition.Description ?? invoicePosition.Product?.Name,
            Unit = invoicePosition.Unit,
            Quantity = invoicePosition.Quantity,
            Vat = invoicePosition.VatRateValue,
            Discount = invoicePosition.Discount,
            IsGratis = invoicePosition.IsGratis,
            ProductPriceNet = invoicePosition.PriceNetBeforeDiscount,
            ProductPriceGross = invoicePosition.PriceGrossBeforeDiscount,
            ProductPriceNetBeforeHMFDiscount = invoicePosition.PriceNetBeforeHMFDiscount,
            ProductPriceGrossBeforeHMFDiscount = invoicePosition.PriceGrossBeforeHMFDiscount,
            PriceNet = invoicePosition.PriceNet,
            PriceGross = invoicePosition.PriceGross,
            ValueNet = invoicePosition.NetValue,
            ValueVat = invoicePosition.VatValue,
            ValueGross = invoicePosition.GrossValue
        };

        public List<InvoicePosition> Map(List<MHInvoicePosition> modelsList, bool isGross) => modelsList?.Select(p => Map(p, isGross)).ToList() ?? new List<InvoicePosition>();

        public MHInvoicePositionIssue Map(InvoicePosition position, bool isGross, bool isAddPromotionalQuantity = false)
            => SaleDocumentMapping.Position(new MHInvoicePositionIssue { OrderPositionGuid = position.OrderPositionGuid }, position, isGross);

        /// <summary>The positions numbered from 1 in their order.</summary>
        public List<MHInvoicePositionIssue> Map(List<InvoicePosition> positions, bool isGross, bool isAddPromotionaQuantity = false)
            => positions.Select((p, i) => { var mapped = Map(p, isGross, isAddPromotionaQuantity); mapped.No = i + 1; return mapped; }).ToList();
    }
}
