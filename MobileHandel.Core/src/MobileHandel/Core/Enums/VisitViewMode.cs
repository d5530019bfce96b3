namespace MobileHandel.Core.Enums
{
    /// <summary>What the visit screen lists of the contractor's: his orders, or his trade and marketing actions.</summary>
    public enum VisitViewMode
    {
        Order,
        Marketing
    }
}
