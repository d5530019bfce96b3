/*
 * Builds the parameterless clock-readback command, always the fixed text "0#c".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

public class LBSENDCK:ThermalCommandBase
{
    public LBSENDCK()
    {
        CommCode = "#c";
        DisplayName = "Odeślij czas RTC";
        RawData = 0.ToString() + CommCode;
    }
}
