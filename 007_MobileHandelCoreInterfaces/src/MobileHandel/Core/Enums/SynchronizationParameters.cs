namespace MobileHandel.Core.Enums
{
    public enum SynchronizationParameters
    {
        InvoiceUpdate,
        Product,
        ProductBarCodes,
        Products
    }
}
