/*
 * Four document type markers, numbered 0 to 3 in order, each with a Polish Description.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SchemaDocumentTypeMarker
    {
        [Description("Zamówienie")]
        Order,
        [Description("Faktura")]
        Invoice,
        [Description("Paragon")]
        Receipt,
        [Description("Oferta")]
        Offer
    }
}
