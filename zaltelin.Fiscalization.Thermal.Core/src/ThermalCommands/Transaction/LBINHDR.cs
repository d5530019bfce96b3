using System;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    /// <summary>
    /// Rozpoczęcie faktury – identyfikuje numer dokumentu.
    /// Format: "[kod]{numer_faktury}" gdzie kod = 0x4D ('M'), sam numer (20 znaków).
    /// </summary>
    public class LBINHDR: ThermalCommandBase
    {
        /// <summary>
        /// The invoice number field is always exactly 20 characters.
        /// </summary>
        public LBINHDR(string invoiceNumber)
        {
            // Null is rejected, unlike other commands that treat empty strings as absent fields.
            if (invoiceNumber == null)
                throw new ArgumentNullException(nameof(invoiceNumber));

            // utrzymaj maksymalny rozmiar 20 znaków (zakładając pad)
            if (invoiceNumber.Length > 20)
                invoiceNumber = invoiceNumber.Substring(0, 20);

            // Trimming happens before padding, so a 25-character number keeps its first 20
            // characters.
            CommCode = "M";
            DisplayName = "Rozpoczęcie faktury";

            // wyrównaj do 20 znaków przez dopełnienie znakami NUL
            var padded = invoiceNumber.PadRight(20, '\0');

            // surowe dane: cmd + payload
            RawData = CommCode + padded;
        }
    }
}
