/*
 * Picks which pre-discount value is shown for a document; ValueAfterHMFDiscount, value 0, is the
 * default.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentValuePresentationType
    {
        [Description("Wartość przed rabatem ręcznie ustawionym w mobilnym handlu")]
        ValueAfterHMFDiscount,
        [Description("Wartość przed rabatem na podstawie ceny bazowej z Handlu ERP")]
        ValueBeforeHMFDiscount
    }
}
