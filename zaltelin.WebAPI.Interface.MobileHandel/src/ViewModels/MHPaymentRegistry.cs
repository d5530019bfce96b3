/*
 * Describes a payment registry by id, code, name and type, with bank name and account number, one
 * SPaymentForm and a list of SPaymentForm entries.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHPaymentRegistry
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public MH_PaymentRegistryType Type { get; set; }
        public string BankName { get; set; }
        public string BankAccountNumber { get; set; }
        public SPaymentForm PaymentForm { get; set; }
        public List<SPaymentForm> PaymentForms { get; set; }
    }
}
