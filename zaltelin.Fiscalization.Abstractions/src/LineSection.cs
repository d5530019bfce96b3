/// <summary>
/// Names the three printout sections: header, data and footer.
/// </summary>
public enum LineSection
{
    Header = 0,
    Data = 1,
    Footer = 2
}
