/*
 * Puts the two numeric parameters before the code, separated by ';': Pc = 1 and Pm = 0 give
 * "1;0$r".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBCONF : ThermalCommandBase
{
    public LBCONF(int Pc, int Pm)
    {
        CommCode = "$r";
        DisplayName = "Konfiguracja - oszczędność papieru, operacja na wyświetlaczu operatora";
        RawData = Pc.ToString() + ";" + Pm.ToString()+CommCode;


    }
}
