/*
 * Declares no members; each value is an integer, the default being 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SalePlanRaportDocumentType
    {

    }
}
