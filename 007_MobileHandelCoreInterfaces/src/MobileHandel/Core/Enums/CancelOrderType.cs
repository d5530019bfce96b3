namespace MobileHandel.Core.Enums
{
    public enum CancelOrderType
    {
    }
}
