/*
 * Document kinds subject to verification: Order 0, Invoice 1, Recipt 2.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentTypeForVerification
    {
        Order,
        Invoice,
        Recipt
    }
}
