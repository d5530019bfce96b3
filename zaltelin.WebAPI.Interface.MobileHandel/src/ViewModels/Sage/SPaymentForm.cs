/*
 * Payment form models: the base holds a nullable Id and a Client number, and SPaymentForm adds a
 * name, a day count, a registry type and an active flag.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SPaymentFormBase
    {
        public int? Id { get; set; }
        public int Client { get; set; }
    }

    public class SPaymentForm : SPaymentFormBase
    {
        public string Name { get; set; }
        public int Days { get; set; }
        public MH_PaymentRegistryType Type { get; set; }
        public bool Active { get; set; }
    }

}
