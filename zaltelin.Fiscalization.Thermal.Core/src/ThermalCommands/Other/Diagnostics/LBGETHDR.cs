/*
 * Builds the bare request "#u", which has no numeric parameter before the code.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

internal class LBGETHDR : ThermalCommandBase
{
    public LBGETHDR()
    {
        CommCode = "#u";
        DisplayName = "Odczytanie nagłówka";
        RawData = CommCode;
    }
}
