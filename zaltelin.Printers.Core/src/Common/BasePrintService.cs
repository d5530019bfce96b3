using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Printers.Core.Common
{
    /// <summary>
    /// Builds a document for an ESC/POS printer. Every helper takes the buffer built so far and
    /// returns it with one command or one block of text appended. Text is encoded in the chosen
    /// code page and laid out in lines of at most CharCount characters, each ended by LF.
    /// </summary>
    public class BasePrintService
    {
        private const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A;
        private const string Polish = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ", Latin = "acelnoszzACELNOSZZ";

        private readonly Encodings encoding;
        private readonly Encoding textEncoding;
        protected string separator;
        protected string signaturePlaceholder;

        public byte[] DocumentInBytes { get; protected set; } = Array.Empty<byte>();
        public bool ReplacePolishCharacters { get; set; }
        public int CharCount { get; }

        static BasePrintService()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// A 58 mm printer's 32 characters in code page 852.
        /// </summary>
        public BasePrintService() : this(Encodings.PC852, 32)
        {
        }

        public BasePrintService(Encodings encoding, int charCount)
        {
            this.encoding = encoding;
            textEncoding = encoding switch
            {
                Encodings.Windows1250 => Encoding.GetEncoding(1250),
                Encodings.ISO8859_2 => Encoding.GetEncoding(28592),
                Encodings.Mazovia => new MazoviaEncoding(),
                _ => Encoding.GetEncoding(852)
            };
            CharCount = charCount;
            separator = new string('-', charCount);
            // Two dotted signature lines, one under each caption of the line below them.
            int dots = (charCount - 2) / 2;
            signaturePlaceholder = new string('.', dots) + new string(' ', charCount - 2 * dots) + new string('.', dots);
        }

        /// <summary>
        /// ESC t n with n from the standard ESC/POS character code table: 18 PC852, 39 ISO8859-2,
        /// 45 WPC1250.
        /// </summary>
        protected byte[] SetEncoding(byte[] bytes)
        {
            return encoding switch
            {
                Encodings.Windows1250 => Command(bytes, ESC, (byte)'t', 45),
                Encodings.ISO8859_2 => Command(bytes, ESC, (byte)'t', 39),
                Encodings.Mazovia => bytes,
                _ => Command(bytes, ESC, (byte)'t', 18)
            };
        }

        /// <summary>
        /// ESC 2: the default line spacing of 1/6 inch.
        /// </summary>
        protected byte[] SetLineInch(byte[] bytes) => Command(bytes, ESC, (byte)'2');

        protected byte[] SetFontTypeBold(byte[] bytes) => Command(bytes, ESC, (byte)'E', 1);

        protected byte[] SetFontTypeNormal(byte[] bytes) => Command(bytes, ESC, (byte)'E', 0);

        /// <summary>
        /// GS ! 0: normal width and height.
        /// </summary>
        protected byte[] SetFontSizeNormal(byte[] bytes) => Command(bytes, GS, (byte)'!', 0);

        /// <summary>
        /// ESC d n: prints the buffer and feeds n lines.
        /// </summary>
        protected byte[] LineFeed(byte[] bytes, int lines) => Command(bytes, ESC, (byte)'d', (byte)lines);

        protected byte[] TextLeftAlignInBytes(byte[] bytes, string text) => Lines(Command(bytes, ESC, (byte)'a', 0), Split(text, CharCount));

        protected byte[] TextCenterAlignInBytes(byte[] bytes, string text) => Lines(Command(bytes, ESC, (byte)'a', 1), Split(text, CharCount));

        /// <summary>
        /// Puts left at the start and right at the end of a charCount-wide line. A long left text
        /// wraps, and right ends its last line, or takes a line of its own when it does not fit
        /// there.
        /// </summary>
        protected byte[] TextFullLineInBytes(byte[] bytes, string left, string right, int charCount)
        {
            right ??= string.Empty;
            var lines = Split(left, charCount);
            if (right.Length > 0 && lines[^1].TrimEnd().Length + 1 + right.Length > charCount)
                lines.AddRange(Split(right, charCount).Select(r => Pad(string.Empty, r, charCount)));
            else
                lines[^1] = Pad(lines[^1], right, charCount);
            return Lines(Command(bytes, ESC, (byte)'a', 0), lines);
        }

        /// <summary>
        /// Like TextFullLineInBytes, but a name too long for the line is split so that code stays
        /// on the first line, three spaces after the first piece.
        /// </summary>
        protected byte[] TextFullLinePositionInBytes(byte[] bytes, string name, string code, int charCount)
        {
            name ??= string.Empty;
            if (name.Length + 1 + code.Length <= charCount)
                return TextFullLineInBytes(bytes, name, code, charCount);
            var lines = Split(name, charCount - code.Length - 3);
            lines[0] += "   " + code;
            return Lines(Command(bytes, ESC, (byte)'a', 0), lines);
        }

        /// <summary>
        /// GS ( k: a centred model 2 QR code of data (module 6 dots, error correction M), then the
        /// caption centred below it.
        /// </summary>
        protected byte[] QRCodeInBytes(byte[] bytes, string data, string caption)
        {
            byte[] payload = Encoding.UTF8.GetBytes(data);
            int length = payload.Length + 3;
            bytes = Command(bytes, ESC, (byte)'a', 1,
                GS, (byte)'(', (byte)'k', 4, 0, 49, 65, 50, 0,
                GS, (byte)'(', (byte)'k', 3, 0, 49, 67, 6,
                GS, (byte)'(', (byte)'k', 3, 0, 49, 69, 49,
                GS, (byte)'(', (byte)'k', (byte)(length % 256), (byte)(length / 256), 49, 80, 48);
            bytes = Command(Command(bytes, payload), GS, (byte)'(', (byte)'k', 3, 0, 49, 81, 48);
            return TextCenterAlignInBytes(bytes, caption);
        }

        /// <summary>
        /// GS k 73: a centred CODE128 barcode (code set B) with its digits printed below it.
        /// </summary>
        protected byte[] BarCodeInBytes(byte[] bytes, string data)
        {
            byte[] code = Encoding.ASCII.GetBytes("{B" + data);
            bytes = Command(bytes, ESC, (byte)'a', 1, GS, (byte)'H', 2, GS, (byte)'k', 73, (byte)code.Length);
            return Command(bytes, code);
        }

        /// <summary>
        /// With replace set, Polish letters become their plain Latin ones. Null gives "".
        /// </summary>
        protected string ReplaceAccent(string text, bool replace)
        {
            if (text == null || !replace)
                return text ?? string.Empty;
            return new string(text.Select(c => Polish.IndexOf(c) < 0 ? c : Latin[Polish.IndexOf(c)]).ToArray());
        }

        protected string DecimalToString(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);

        private static byte[] Command(byte[] bytes, params byte[] command) => bytes.Concat(command).ToArray();

        private static string Pad(string left, string right, int width) => left + new string(' ', Math.Max(width - left.Length - right.Length, 0)) + right;

        private byte[] Lines(byte[] bytes, IEnumerable<string> lines) => bytes.Concat(lines.SelectMany(l => textEncoding.GetBytes(l).Append(LF))).ToArray();

        /// <summary>
        /// Breaks text into lines of at most width characters, at the last space where there is one.
        /// </summary>
        private static List<string> Split(string text, int width)
        {
            var lines = new List<string>();
            text ??= string.Empty;
            while (text.Length > width)
            {
                int cut = text.LastIndexOf(' ', width);
                if (cut <= 0)
                    cut = width;
                lines.Add(text.Substring(0, cut).TrimEnd());
                text = text.Substring(cut).TrimStart();
            }
            lines.Add(text);
            return lines;
        }
    }
}
