/*
 * Which stock figures a document's quantities are checked against: none (0), warehouse quantities,
 * or trade quantities.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentQuantityVerification
    {
        [Description("Brak weryfikacji")]
        None,
        [Description("Stany magazynowe")]
        WarehouseQuantity,
        [Description("Stany handlowe")]
        HandelQuantity
    }
}
