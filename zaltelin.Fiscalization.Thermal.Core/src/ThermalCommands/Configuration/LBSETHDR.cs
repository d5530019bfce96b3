/*
 * Builds the header-programming command as "0", the $f code, the header text and the ST character.
 * Both optional texts are inserted right after ST, register number last, so the register number
 * precedes the cashier in the result.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;

internal class LBSETHDR : ThermalCommandBase
{
    const char ST = 'ÿ';
    public LBSETHDR(string header, string cash_register_number, string cashier)
    {
        CommCode = "$f";
        DisplayName = "Programowanie nagłówka";
        
       RawData = 0.ToString() + CommCode + header + ST;
        if (cashier != string.Empty)
            RawData = RawData.Insert(RawData.IndexOf(header)+header.Length+ST.ToString().Length, cashier + "\r");
        if (cash_register_number != string.Empty)
            RawData = RawData.Insert(RawData.IndexOf(header) + header.Length + ST.ToString().Length, cash_register_number + "\r");


    }
}
