/*
 * Two constructors build the display/drawer command with code $d. One puts Ps before the code and
 * appends any text after it; the other sends two numbers, so Ps = 1 and Pn = 5 give "1;5$d".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.CashRegister;

internal class LBDSP : ThermalCommandBase
{
    
    public LBDSP(int Ps, string text)
    {
        CommCode = "$d";
        DisplayName = " Sterowanie wyświetlaczem/szufladą";
       
        RawData = Ps.ToString() + CommCode;

        if (text != string.Empty)
            RawData+= text;

    }
    public LBDSP(int Ps, int Pn)
    {
        CommCode = "$d";
        DisplayName = " Sterowanie wyświetlaczem/szufladą";

        RawData = Ps.ToString() +";"+ Pn.ToString() + CommCode;

    }
}
