namespace MobileHandel.Core.Enums
{
    public enum CategoryDiscount
    {
        All,
        NoDiscount,
        OnlyThisArticle,
        ProductGroup,
        True,
        ValueAndPercentCumulative,
        ValueAndPercentParallel
    }
}
