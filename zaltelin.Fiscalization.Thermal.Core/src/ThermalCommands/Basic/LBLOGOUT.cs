/*
 * Same layout as the login command but with code #q: the code, then the cashier and the register
 * number, each followed by \r.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Basic;

internal class LBLOGOUT : ThermalCommandBase
{
    public LBLOGOUT(string cashier, string cash_register_number)
    {
        CommCode = "#q";
        DisplayName = "Wylogoawnie kasjera";
        RawData = CommCode + cashier + "\r" + cash_register_number + "\r";



    }
}
