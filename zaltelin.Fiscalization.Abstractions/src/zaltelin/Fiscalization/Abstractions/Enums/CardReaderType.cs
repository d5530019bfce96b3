/*
 * How the card was read, encoded as one character per reader kind.
 */
namespace zaltelin.Fiscalization.Abstractions.Enums
{
    public enum CardReaderType
    {
        Contactless = 'B',
        Manual = 'M',
        Magstripe = 'C',
        ICC = 'P',
        Unknown = '?'
    }
}
