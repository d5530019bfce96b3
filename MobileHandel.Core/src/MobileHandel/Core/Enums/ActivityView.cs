namespace MobileHandel.Core.Enums
{
    /// <summary>The screen the app goes back to once an order has been forwarded.</summary>
    public enum ActivityView
    {
        Default,
        OrderArchive
    }
}
