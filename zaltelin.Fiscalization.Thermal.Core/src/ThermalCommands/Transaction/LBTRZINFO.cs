/*
 * Builds "24;count$z" plus each line closed by CR. A null list gives "24;0$z" with no lines.
 */
using System.Collections.Generic;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRZINFO : ThermalCommandBase
{
    public LBTRZINFO(List<string> lines)
    {
        CommCode = "$z";
        int num = lines != null ? lines.Count : 0;
        RawData = 24.ToString() + ThermalCommandBase.PS + num.ToString() + CommCode + this.GetLinesList<string>(lines);
    }
}
