/*
 * Builds the discount-method command with the single Pr value placed before the $r code, so Pr = 1
 * gives "1$r".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBSETRAB : ThermalCommandBase
{
    public LBSETRAB(int Pr)
    {
        CommCode = "$r";
        DisplayName = "Wybór metody rozliczania rabatu";
        RawData = Pr.ToString() + CommCode;



    }
}
