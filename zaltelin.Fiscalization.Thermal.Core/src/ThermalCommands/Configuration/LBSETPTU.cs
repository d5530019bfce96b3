/*
 * Builds the rate-change command from the rate count, year, month and day joined by ';' ahead of
 * the $p code. Then come the rates formatted by GetLinesDictionary, then the register number and
 * the cashier, each added with \r only when not empty.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;
using System.Collections.Generic;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBSETPTU:ThermalCommandBase
{
    int Ps;
    public LBSETPTU(int Py, int Pm,int Pd, Dictionary<char,decimal> ptu, string cash_register_number, string cashier)
    {
        CommCode = "$p";
        DisplayName = "Zmiana stawek PTU";
        Ps = ptu.Count;
        RawData = Ps.ToString()+";" + Py.ToString() + ";"+Pm.ToString() + ";"+Pd.ToString()+ CommCode+ GetLinesDictionary( ptu);

        if (cash_register_number != string.Empty)
            RawData +=cash_register_number + "\r";

        if (cashier != string.Empty)
            RawData += cashier + "\r";
    }
}
