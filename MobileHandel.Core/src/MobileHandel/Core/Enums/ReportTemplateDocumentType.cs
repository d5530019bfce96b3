/*
 * Declares no members; values are integers and an unset one is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum ReportTemplateDocumentType
    {

    }
}
