/*
 * Seven discount modes numbered 0 to 6 in declaration order; NoDiscount is the default value.
 */
namespace MobileHandel.Core.Enums
{
    public enum CategoryDiscount
    {
        NoDiscount,
        All,
        OnlyThisArticle,
        ProductGroup,
        True,
        ValueAndPercentCumulative,
        ValueAndPercentParallel
    }
}
