namespace zaltelin.Printers.Core.Common
{
    /// <summary>
    /// Code pages with Polish letters that a mobile printer can be set to. Text is encoded in the
    /// chosen one, and BasePrintService.SetEncoding selects it on the printer.
    /// </summary>
    public enum Encodings
    {
        PC852,
        Windows1250,
        ISO8859_2,
        /// <summary>
        /// Has no number in the ESC/POS character code table, so it is not selected by command:
        /// the printer must already be set to it.
        /// </summary>
        Mazovia
    }
}
