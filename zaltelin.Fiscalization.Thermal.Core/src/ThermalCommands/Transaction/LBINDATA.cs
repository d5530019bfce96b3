/*
 * Builds the "L" invoice data command from sixteen fixed-width text fields. Six issuer lines, the
 * issuer person, six buyer lines, the buyer person, the due date and the payment form name are
 * each cut or space-padded to 42 characters. The fields are then joined with CR and closed by a
 * final CR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    public class LBINDATA: ThermalCommandBase
    {
        public LBINDATA(IList<string> issuerLines, string issuerPerson, IList<string> buyerLines, string buyerPerson, string dueDate, PaymentFormEnum paymentForm)
        {
            // Both line lists must hold exactly six entries. Null entries inside them are accepted
            // and become 42 spaces.
            if (issuerLines == null || issuerLines.Count != 6)
                throw new ArgumentException("issuerLines musi zawierać 6 linii");
            if (buyerLines == null || buyerLines.Count != 6)
                throw new ArgumentException("buyerLines musi zawierać 6 linii");

            CommCode = "L";
            DisplayName = "Przesłanie danych faktury";

            // pomocnicze: przycięcie lub wypełnienie do 42 znaków
            Func<string, string> norm = s =>
            {
                var ss = s ?? string.Empty;
                if (ss.Length > 42)
                    return ss.Substring(0, 42);
                return ss.PadRight(42, ' ');
            };

            // Sixteen fields give RawData a length of 1 + 16 * 42 + 16 = 689 characters.
            var payload = new List<string>();
            payload.AddRange(issuerLines.Select(norm));
            payload.Add(norm(issuerPerson));
            payload.AddRange(buyerLines.Select(norm));
            payload.Add(norm(buyerPerson));
            payload.Add(norm(dueDate));
            payload.Add(norm(paymentForm.ToString()));

            // surowe dane: 'L' + linie rozdzielone CR + końcowy CR
            RawData = CommCode + string.Join(CR.ToString(), payload) + CR.ToString();
        }
    }
}
