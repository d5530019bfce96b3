using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// What an order and an invoice send to the web API alike: the document goes to its customer
    /// (also its recipient), with the register given, its payment form, dates, net or gross prices as
    /// it is kept, price list, comment, kind of visit, discount and totals; a position with its unit
    /// price after the discount (net or gross, as the document is kept), its list price and value.
    /// </summary>
    internal static class SaleDocumentMapping
    {
        public static T Header<T>(T document, BaseDocumentModel source, int paymentRegistryId) where T : MHBaseDocument
        {
            var customer = new SOrderIssueContractor { Id = source.ContractorId, Data = new SOrderIssueContractorData { Name = source.Customer?.Name, NIP = source.Customer?.Nip } };
            document.Buyer = customer;
            document.Recipient = customer;
            document.PaymentRegistry = new SPaymentRegistryBase { Id = paymentRegistryId };
            document.PaymentFormId = source.PaymentForm?.Id ?? 0;
            document.IssueDate = source.IssueDate;
            document.PaymentDate = source.PaymentDate;
            document.PriceKind = source.ShowGrossPrices ? MH_PriceKind.Gross : MH_PriceKind.Net;
            document.PriceType = (MH_SalePriceType)(int)source.PriceType;
            document.PriceListId = source.PriceListId;
            document.Note = source.Comment;
            document.OrderMethodReal = source.VisitActionType == VisitActionType.Visit;
            document.Discount = source.Discount;
            document.NetSum = source.NetValue;
            document.GrossSum = source.GrossValue;
            return document;
        }

        public static T Position<T>(T mapped, BaseDocumentItemModel position, bool isGross) where T : MHBaseDocumentPosition
        {
            mapped.Id = position.ProductId;
            mapped.Guid = position.PositionGuid;
            mapped.BasePositionGuid = position.BasePositionGuid;
            mapped.Code = position.ProductCode;
            mapped.Name = position.PositionName ?? position.ProductName;
            mapped.Quantity = position.Quantity;
            mapped.UnitOfMeasurement = position.Unit;
            mapped.IsGratis = position.IsGratis;
            mapped.Discount = position.Discount;
            mapped.Price = isGross ? position.PriceGross : position.PriceNet;
            mapped.PriceWithoutDiscount = isGross ? position.ProductPriceGross : position.ProductPriceNet;
            mapped.Value = isGross ? position.ValueGross : position.ValueNet;
            mapped.PriceBelowMinimumReasonId = position.PriceBelowMinimumReasonId ?? 0;
            return mapped;
        }
    }
}
