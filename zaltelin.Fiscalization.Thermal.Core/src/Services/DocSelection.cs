namespace zaltelin.Fiscalization.Thermal.Core.Services;

/// <summary>
/// Pc of the transaction end "$y" (LBTRXEND1): how the receipt is ended.
/// </summary>
public static class DocSelection
{
    /// <summary>
    /// Ends the fiscal block and the printout: paper feed and end of transaction mode.
    /// </summary>
    public const int GB_and_Fb = 0;

    /// <summary>
    /// Ends the fiscal block only; the printout stays open for "$z" lines after the fiscal logo
    /// and is closed by "28;Pc$z".
    /// </summary>
    public const int Fb_Only = 3;
}

/// <summary>
/// Pc of the end of printout "28;Pc$z" (LBTRZEND).
/// </summary>
public static class DocSelectionForFinal
{
    /// <summary>
    /// Standard end of the printout with paper feed.
    /// </summary>
    public const int GB = 0;
}
