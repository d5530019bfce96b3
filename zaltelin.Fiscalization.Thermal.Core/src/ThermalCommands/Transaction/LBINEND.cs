using System;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    /// <summary>
    /// Ends an invoice with the total in cents as four raw bytes.
    /// </summary>
    public class LBINEND: ThermalCommandBase
    {
        public LBINEND(long totalCents)
        {
            // The value must fit in an unsigned 32-bit number; anything outside 0..4294967295 is
            // rejected.
            if (totalCents < 0 || totalCents > 0xFFFFFFFF)
                throw new ArgumentOutOfRangeException(nameof(totalCents));

            CommCode = ((char)0x07).ToString();
            DisplayName = "Zakończenie faktury";

            // little-endian 4 bajty: LSB, ..., MSB
            byte b0 = (byte)(totalCents & 0xFF);
            // Example: 1234 cents = 0x04D2 gives bytes D2, 04, 00, 00.
            byte b1 = (byte)((totalCents >> 8) & 0xFF);
            byte b2 = (byte)((totalCents >> 16) & 0xFF);
            byte b3 = (byte)((totalCents >> 24) & 0xFF);

            // Each byte becomes the char that MazoviaEncoding, used for the checksum and on the
            // link, turns back into that same byte, so the four bytes reach the printer unchanged.
            RawData = CommCode + new MazoviaEncoding().GetString(new[] { b0, b1, b2, b3 });
        }
    }
}
