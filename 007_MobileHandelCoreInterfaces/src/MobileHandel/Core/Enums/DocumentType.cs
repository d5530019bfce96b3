namespace MobileHandel.Core.Enums
{
    public enum DocumentType
    {
        Empty,
        Invoice,
        ORDER,
        Order,
        Recipt,
        ShippingDocument
    }
}
