/*
 * Two document groups for a sale plan report, Order (0) and SaleDocuments (1), each with a
 * Description label.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SalePlanRaportDocumentType
    {
        [Description("Zamówienie")]
        Order,
        [Description("Dokumenty sprzedaży")]
        SaleDocuments
    }
}
