/// <summary>
/// Combinations of paper slide-out and cutoff used to end a footer.
/// </summary>
public enum FooterEndingWay
{
    WithSlideOutAndCutoff = 0,
    WithSlideOutAndWithoutCutoff = 1,
    WithoutSlideOutAndWithoutCutoff = 2,
    WithoutSlideOutAndCutoff = 3

}
