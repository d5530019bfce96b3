using System.Globalization;

namespace zaltelin.Mobile.Printers.Lantevan.Core.Helpers;

/// <summary>
/// Text helpers for fixed-width printer lines: amounts, padding between a left and a right text,
/// and wrapping of long texts.
/// </summary>
public static class Helpers
{
    private static readonly NumberFormatInfo AmountFormat = new() { NumberDecimalSeparator = "," };

    /// <summary>
    /// Amount with two decimals and a decimal comma, e.g. 1234.5 as "1234,50".
    /// </summary>
    public static string DecimalToString(decimal value) => value.ToString("0.00", AmountFormat);

    /// <summary>
    /// Spaces left between the two texts on a line of lineWidth characters; zero or less means
    /// they do not fit on one line.
    /// </summary>
    public static int CalculateSpaceCount(int lineWidth, string leftText, string rightText)
        => lineWidth - leftText.Length - rightText.Length;

    public static string GetSpaceFill(int count) => new(' ', count);

    /// <summary>
    /// Cuts the text into pieces of at most maxWidth characters, in order.
    /// </summary>
    public static List<string> SplitString(string text, int maxWidth)
    {
        var pieces = new List<string>();
        for (int i = 0; i < text.Length; i += maxWidth)
        {
            pieces.Add(text.Substring(i, Math.Min(maxWidth, text.Length - i)));
        }
        return pieces;
    }
}
