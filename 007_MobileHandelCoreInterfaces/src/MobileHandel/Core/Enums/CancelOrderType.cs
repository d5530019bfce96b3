namespace MobileHandel.Core.Enums
{
    /// <summary>How an order is called back on the back office.</summary>
    public enum CancelOrderType
    {
        Cancel
    }
}
