/*
 * Five recipient roles, numbered 0 to 4 in order. Each has a Description label, and only
 * CustomerService's label is in English.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_RecipientType
    {
        [Description("Dystrybutor")]
        Distributor,
        [Description("Odbiorca")]
        Recipient,
        [Description("Customer Service")]
        CustomerService,
        [Description("Handlowiec")]
        Merchant,
        [Description("Przełożony")]
        Supervisor
    }
}
