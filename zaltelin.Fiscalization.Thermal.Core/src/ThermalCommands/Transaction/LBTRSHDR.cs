/*
 * Builds the "$h" transaction start as "Pl;count$h" followed by each line with a CR. lines must
 * not be null, since its Count is read first.
 */
using System.Collections.Generic;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRSHDR : ThermalCommandBase
{
    private int Pn;

    public LBTRSHDR(int Pl, List<string> lines)
    {
        CommCode = "$h";
        DisplayName = "Rozpoczęcie transakcji";
        this.Pn = lines.Count;
        this.RawData = Pl.ToString() + ThermalCommandBase.PS + this.Pn.ToString() + this.CommCode + this.GetLinesList<string>(lines);
    }
}
