namespace MobileHandel.Core.Enums
{
    /// <summary>The document list a filter belongs to.</summary>
    public enum SearchMode
    {
        Orders,
        Invoices,
        Recipts,
        Payments
    }
}
