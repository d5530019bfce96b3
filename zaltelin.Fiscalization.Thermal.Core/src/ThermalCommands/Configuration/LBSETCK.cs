/*
 * Builds the clock-setting command from year, month, day, hour and minute joined by ';' ahead of
 * the $c code. Optional texts are inserted just after the code, cashier first, then the register
 * number at the same spot, so the register number ends up before the cashier.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBSETCK : ThermalCommandBase
{
    int Ps;
    public LBSETCK(int Py,int Pm, int Pd, int Ph, int Pmn,string cash_register_number, string cashier)
    {
        CommCode = "$c";
        DisplayName = "Ustawienie zegara";
        RawData = Py.ToString()+";" + Pm.ToString()+";" + Pd.ToString()+";" + Ph.ToString()+";" + Pmn.ToString()+";" +Ps.ToString() + CommCode;

        if (cashier != string.Empty)
            RawData = RawData.Insert(RawData.IndexOf(CommCode) + CommCode.Length,cashier + "\r");

        if (cash_register_number != string.Empty)
            RawData = RawData.Insert(RawData.IndexOf(CommCode) + CommCode.Length, cash_register_number + "\r");

    }
}
