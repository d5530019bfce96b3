using System;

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

            // Each byte becomes a char 0..255. The checksum is computed after MazoviaEncoding, so
            // these chars pass through that encoding.
            RawData = CommCode + ((char)b0).ToString() + ((char)b1).ToString() + ((char)b2).ToString() + ((char)b3).ToString();
        }
    }
}
