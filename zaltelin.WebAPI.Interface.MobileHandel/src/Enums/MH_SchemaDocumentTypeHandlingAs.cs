/*
 * Whether a document type is handled as an Invoice (0) or a Receipt (1).
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SchemaDocumentTypeHandlingAs
    {
        [Description("Faktura")]
        Invoice,
        [Description("Paragon")]
        Receipt
    }
}
