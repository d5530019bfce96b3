/*
 * Builds the bare request "#v" for the software type and version, with no parameters.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

public class LBIDRQ : ThermalCommandBase
{
    public LBIDRQ()
    {
        CommCode = "#v";
        DisplayName = "Sekwencja odsyłająca typ i wersję oprogramowania";
        RawData = CommCode;
    }
}
