using System;
using System.Collections.Generic;
using System.Linq;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    /// <summary>
    /// Invoice buyer name block: exactly six lines, each 40 characters wide, sent without
    /// separators.
    /// </summary>
    public class LBINBUYER: ThermalCommandBase
    {
        public LBINBUYER(IList<string> buyerLines)
        {
            // The fixed 6×40 layout has no separators, so a wrong line count would shift every
            // later field; it is rejected up front.
            if (buyerLines == null || buyerLines.Count != 6)
                throw new ArgumentException("buyerLines musi zawierać dokładnie 6 linii");

            CommCode = "N";
            DisplayName = "Przesłanie nazwy nabywcy faktury";

            // format 6 linii o długości 40 znaków
            // linia zostanie przycięta lub dopełniona do 40 znaków
            var padded = buyerLines
                .Select(l =>
                {
                    // A null line becomes 40 spaces, so the block keeps its fixed length.
                    string s = l ?? string.Empty;
                    // Longer lines are cut, for example a 45-character line loses its last 5
                    // characters.
                    if (s.Length > 40)
                        return s.Substring(0, 40);
                    return s.PadRight(40, ' ');
                })
                .ToArray();

            // buduj surowe dane: kod + 6 linii bez rozdzielników (zgodnie z formatem 6*40)
            RawData = CommCode + string.Concat(padded);
        }
    }
}
