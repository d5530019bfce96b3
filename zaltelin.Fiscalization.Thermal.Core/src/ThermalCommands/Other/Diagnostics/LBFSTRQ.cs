/*
 * Builds "#s" prefixed with the caller's Ps number, so Ps 50 gives "50#s".
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

public class LBFSTRQ : ThermalCommandBase
{
    public LBFSTRQ(int Ps)
    {
        CommCode = "#s";
        DisplayName = "Odeślij informacje kasowe";
        RawData = Ps.ToString() + CommCode;
    }
}
