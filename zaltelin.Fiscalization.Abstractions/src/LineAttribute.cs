/// <summary>
/// Each value is a distinct bit, so styles combine by bitwise OR.
/// </summary>
public enum LineAttribute
{
    WideFont = 0x01,
    HeightFont = 0x02,
    Underscore = 0x04,
    Italic = 0x08,
    Bold = 0x10,
    Negation = 0x20,
    Center = 0x40
}
