/*
 * Builds a one-parameter command in which Ps precedes the #e code, so Ps = 2 gives "2#e".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBSERM : ThermalCommandBase
{
    public LBSERM(int Ps)
    {
        CommCode = "#e";
        DisplayName = "Obsługa błędów";
        RawData = Ps.ToString() + CommCode;



    }
}
