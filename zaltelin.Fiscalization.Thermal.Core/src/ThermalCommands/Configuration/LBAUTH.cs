/*
 * Builds the authorization-code command as a fixed "1" prefix, the $o code, the code text and a
 * closing \r.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBAUTH : ThermalCommandBase
{
    public LBAUTH( string code)
    {
        CommCode = "$o";
        DisplayName = "Wprowadzenie kodu autoryzacyjnego";
        
        RawData =  1.ToString() + CommCode+code+"\r";

    }
}
