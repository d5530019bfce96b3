/*
 * Five document kinds numbered 0 to 4; Empty is 0 and the default.
 */
namespace MobileHandel.Core.Enums
{
    public enum DocumentType
    {
        Empty,
        Order,
        Invoice,
        Recipt,
        ShippingDocument
    }
}
