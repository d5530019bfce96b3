/*
 * Carries a payment for synchronization with its contractor, payment register and a list of
 * related invoices. ContractorId, LastModification and TotalValue are nullable, so a payment may
 * come without them, while CreatedDate is a plain DateTime that defaults to DateTime.MinValue when
 * unset.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHPaymentSynchronization
    {
        public int Id { get; set; }

        public string GlobalCode { get; set; }

        public int? ContractorId { get; set; }

        public string ContractorCode { get; set; }

        public string ContractorNIP { get; set; }

        public DateTime? LastModification { get; set; }

        public DateTime CreatedDate { get; set; }

        public decimal? TotalValue { get; set; }

        public int PaymentRegisterId { get; set; }

        public Enums.MH_PaymentRegistryType PaymentRegisterTypeKind { get; set; }

        public List<MHPaymentInvoiceSynchronization> Invoices { get; set; }

        public string TraderSurname { get; set; }

        public string TraderName { get; set; }
    }
}
