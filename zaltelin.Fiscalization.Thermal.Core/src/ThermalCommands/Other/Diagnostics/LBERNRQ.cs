/*
 * Builds the fixed request "0#n", which asks for the error code of the last command.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

internal class LBERNRQ : ThermalCommandBase
{
    public LBERNRQ()
    {
        CommCode = "#n";
        DisplayName = "Żądanie wysłania kodu błędu ostatniego rozkazu";
        RawData = 0.ToString() + CommCode;
    }
}
