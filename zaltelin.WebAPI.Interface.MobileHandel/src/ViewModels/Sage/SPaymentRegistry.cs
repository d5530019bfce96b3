/*
 * Payment registry models; SPaymentIssue.PaymentRegistry is typed as the base, so it needs only an
 * Id or a Code, yet a full SPaymentRegistry also fits there.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SPaymentRegistryBase
    {
        public int? Id { get; set; }
        public string Code { get; set; }
    }

    public class SPaymentRegistry : SPaymentRegistryBase
    {
        public string Name { get; set; }
        public MH_PaymentRegistryType Type { get; set; }
        public int? DefaultPaymentFormId { get; set; }
    }
}
