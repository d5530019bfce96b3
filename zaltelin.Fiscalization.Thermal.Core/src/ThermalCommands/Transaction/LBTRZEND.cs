/*
 * Builds "28;mode$z", where mode is the caller's endPrintMode, so 1 gives "28;1$z".
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRZEND : ThermalCommandBase
{
    public LBTRZEND(int endPrintMode)
    {
        CommCode = "$z";
        RawData = 28.ToString() + ThermalCommandBase.PS + endPrintMode.ToString() + CommCode;
    }
}
