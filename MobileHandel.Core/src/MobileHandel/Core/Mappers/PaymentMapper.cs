/*
 * Converts taken payments both ways. A local TakePayment becomes an MHPaymentIssue with its
 * invoice parts, and an MHPaymentSynchronization becomes a TakePayment marked Sent. Register kinds
 * collapse on each side: only cash stays cash, while every other kind becomes Other going out and
 * CreditCard coming back.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Payments taken between the app and the web API: a KP into the payment register it was
    /// taken into, for the contractor, with the part of each invoice it pays.
    /// </summary>
    public class PaymentMapper : IPaymentMapper
    {
        /// <summary>The document type and series a payment taken is issued as: a cash receipt.</summary>
        private const string CashReceipt = "KP";

        /// <summary>
        /// IssueDate fills both PaymentDate and CreatedDate. The register id is written twice, once
        /// inside the nested registry and once as a plain id. The invoice parts come from the
        /// TakePaymentItem list overload.
        /// </summary>
        public MHPaymentIssue Map(TakePayment payment) => new MHPaymentIssue
        {
            Id = payment.HMId,
            GlobalCode = payment.GlobalCode,
            Series = CashReceipt,
            TypeCode = CashReceipt,
            Note = payment.Comment,
            TotalValue = payment.GrossValue,
            PaymentDate = payment.IssueDate,
            CreatedDate = payment.IssueDate,
            Contractor = new SPaymentIssueContractor { Id = payment.ContractorId },
            ContractorNip = payment.Buyer?.Nip,
            PaymentRegistry = new SPaymentRegistryBase { Id = payment.PaymentRegisterId },
            PaymentRegisterId = payment.PaymentRegisterId,
            PaymentRegisterTypeKind = payment.PaymentRegistryType == PaymentRegistryType.Cash ? MH_PaymentRegistryType.Cash : MH_PaymentRegistryType.Other,
            TraderName = payment.TraderName,
            TraderSurname = payment.TraderSurname,
            Invoices = Map(payment.Items)
        };

        /// <summary>
        /// A positive InvoiceHMId becomes Id, while zero or less leaves Id null (0 gives null, 57
        /// gives 57). DocumentId always receives the raw value.
        /// </summary>
        public SPaymentIssueInvoice Map(TakePaymentItem item) => new SPaymentIssueInvoice
        {
            Id = item.InvoiceHMId > 0 ? item.InvoiceHMId : null,
            DocumentId = item.InvoiceHMId,
            DocumentNumber = item.InvoiceNumber,
            TakePaymentId = item.TakePaymentId,
            Value = item.PaidValue
        };

        public List<SPaymentIssueInvoice> Map(List<TakePaymentItem> modelsList) => modelsList?.Select(Map).ToList() ?? new List<SPaymentIssueInvoice>();

        /// <summary>
        /// A missing contractor id becomes 0 and a missing total becomes 0m. A round trip turns any
        /// non-cash register kind into CreditCard.
        /// </summary>
        public TakePayment Map(MHPaymentSynchronization payment) => new TakePayment
        {
            HMId = payment.Id,
            GlobalCode = payment.GlobalCode,
            ContractorId = payment.ContractorId ?? 0,
            Customer = new Buyer { Id = payment.ContractorId ?? 0, Nip = payment.ContractorNIP },
            IssueDate = payment.CreatedDate,
            GrossValue = payment.TotalValue ?? 0m,
            PaymentRegisterId = payment.PaymentRegisterId,
            PaymentRegistryType = payment.PaymentRegisterTypeKind == MH_PaymentRegistryType.Cash ? PaymentRegistryType.Cash : PaymentRegistryType.CreditCard,
            TraderName = payment.TraderName,
            TraderSurname = payment.TraderSurname,
            DocumentStatus = DocumentStatus.Sent,
            Items = Map(payment.Invoices)
        };

        /// <summary>
        /// A null list gives an empty list, as do the other list overloads here.
        /// </summary>
        public List<TakePayment> Map(List<MHPaymentSynchronization> modelsList) => modelsList?.Select(Map).ToList() ?? new List<TakePayment>();

        public List<TakePaymentItem> Map(List<MHPaymentInvoiceSynchronization> modelsList) => modelsList?.Select(Map).ToList() ?? new List<TakePaymentItem>();

        public TakePaymentItem Map(MHPaymentInvoiceSynchronization model) => new TakePaymentItem { DocumentStatus = DocumentStatus.Sent };
    }
}
