/*
 * Approval state of an order; the zero member, WaitingForAccept, is the default until it becomes
 * accepted or rejected.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_OrderAcceptStatus
    {
        [Description("W oczekiwaniu na akceptację")]
        WaitingForAccept,       // 0
        [Description("Zaakceptowane")]
        Accepted,               // 1
        [Description("Odrzucone")]
        Rejected                // 2
    }
}
