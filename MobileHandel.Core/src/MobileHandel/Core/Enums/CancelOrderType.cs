namespace MobileHandel.Core.Enums
{
    /// <summary>How an order is called back on the back office.</summary>
    public enum CancelOrderType
    {
        Cancel,

        // The visit calls an order back without naming how; there is only the one way.
        Undefined = Cancel
    }
}
