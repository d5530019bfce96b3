/*
 * Builds the "O" command with the buyer NIP cut to 13 characters and space-padded to exactly 13.
 * For example, "123" gives "O123" plus ten spaces, and a null NIP throws.
 */
using System;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    public class LBINNIP: ThermalCommandBase
    {
        public LBINNIP(string nip)
        {
            if (nip == null)
                throw new ArgumentNullException(nameof(nip));

            // ograniczenie do 13 znaków
            if (nip.Length > 13)
                nip = nip.Substring(0, 13);

            CommCode = "O";
            DisplayName = "Przesłanie NIP nabywcy faktury";

            var payload = nip.PadRight(13, ' ');

            RawData = CommCode + payload;
        }
    }
}
