/*
 * Converts invoices both ways: a synchronized MHInvoice from the web API becomes a local Invoice,
 * and a local Invoice becomes an MHInvoiceIssue for issuing. Positions go through the injected
 * position mapper. The outgoing header is finished by SaleDocumentMapping.Header, which receives a
 * register id that the preferences service supplies for the payment form's kind.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Invoices to and from the web API: an invoice goes to its customer (also its recipient),
    /// with its payment form and the register its payment form takes (cash or the bank), net or
    /// gross prices as it is kept, its dates, comment and totals; a synchronized invoice comes
    /// back as sent, with what is left to pay and whether it was fiscalized.
    /// </summary>
    public class InvoiceMapper : IInvoiceMapper
    {
        private readonly IInvoicePositionMapper positionMapper;
        private readonly IPreferencesService preferencesService;

        public InvoiceMapper(IInvoicePositionMapper positionMapper, IPreferencesService preferencesService)
        {
            this.positionMapper = positionMapper;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// Expects a non-null invoice. DocumentStatus is fixed at SendingOK. The document type
        /// counts as fiscal when either the type or the invoice says so. Only the Fiscalized flag
        /// gives Sent; every other flag combination gives NotFiscalized. Positions are always read
        /// with isGross false.
        /// </summary>
        public Invoice Map(MHInvoice invoice) => new Invoice
        {
            HMId = invoice.Id,
            HMGuid = invoice.HMGuid,
            Code = invoice.Code,
            IssueDate = invoice.IssuedDate,
            SaleDate = invoice.SaleDate,
            PaymentDate = invoice.PaymentDate,
            ContractorId = invoice.BuyerId,
            Customer = new Buyer { Id = invoice.BuyerId, Name = invoice.BuyerName, Nip = invoice.BuyerNIP },
            PaymentForm = new PaymentForm { Id = invoice.PaymentFormId, Name = invoice.PaymentFormCode, Days = invoice.PaymentFormDays },
            PriceListId = invoice.PriceListId,
            Comment = invoice.Note,
            Discount = invoice.Discount,
            NetValue = invoice.AmountNetto,
            VatValue = invoice.VAT,
            GrossValue = invoice.AmountBrutto,
            LeftToPay = invoice.LeftToPay,
            SendBy = invoice.DimSendBy,
            MainTrader = invoice.DimMainTrader,
            SchemaDocumentType = invoice.SchemaDocumentType == null ? null : new SchemaDocumentTypeModel { Id = invoice.SchemaDocumentType.Id, Name = invoice.SchemaDocumentType.Name, IsFiscal = invoice.SchemaDocumentType.IsFiscal || invoice.IsFiscal },
            DocumentFiscalizationStatus = invoice.FiscalizationStatus.HasFlag(MH_FiscalizationFlags.Fiscalized) ? DocumentFiscalizationStatus.Sent : DocumentFiscalizationStatus.NotFiscalized,
            DocumentStatus = DocumentStatus.SendingOK,
            Positions = positionMapper.Map(invoice.Positions, false)
        };

        /// <summary>
        /// A null list gives an empty list, so callers can enumerate the result without a null
        /// check.
        /// </summary>
        public List<Invoice> Map(List<MHInvoice> modelsList) => modelsList?.Select(Map).ToList() ?? new List<Invoice>();

        public MHInvoiceIssue Map(Invoice invoice)
        {
            // Only a payment form with zero days counts as cash. A null payment form makes
            // Days?.== 0 false, so it picks the bank register, as does any other day count such as
            // 14.
            var cash = invoice.PaymentForm?.Days == 0;
            // An unset SaleDate (default DateTime) falls back to IssueDate, and DeliveryDate
            // always takes IssueDate. Positions are written net or gross according to the
            // invoice's ShowGrossPrices.
            return SaleDocumentMapping.Header(new MHInvoiceIssue
            {
                SaleDate = invoice.SaleDate == default ? invoice.IssueDate : invoice.SaleDate,
                DeliveryDate = invoice.IssueDate,
                Description = invoice.Comment,
                InvoiceNip = invoice.Customer?.Nip,
                CopyFromDocumentGUID = invoice.CopyFromDocumentGuid,
                SchemaDocumentType = invoice.SchemaDocumentType == null ? null : new MHSchemaDocumentType { Id = invoice.SchemaDocumentType.Id, Name = invoice.SchemaDocumentType.Name, IsFiscal = invoice.SchemaDocumentType.IsFiscal },
                Positions = positionMapper.Map(invoice.Positions, invoice.ShowGrossPrices)
            }, invoice, cash ? preferencesService.RegistryCash : preferencesService.RegistryBank);
        }
    }
}
