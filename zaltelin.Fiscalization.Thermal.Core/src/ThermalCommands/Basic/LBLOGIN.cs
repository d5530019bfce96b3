/*
 * Builds the cashier login command with the #p code first, then the cashier and the register
 * number, each ended by \r: cashier A and register 1 give "#pA\r1\r".
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Basic;

internal class LBLOGIN : ThermalCommandBase
{
    public LBLOGIN(string cashier, string cash_register_number)
    {
        CommCode = "#p";
        DisplayName = "Logowanie kasjera";
        RawData =   CommCode+ cashier + "\r" + cash_register_number + "\r";

    }
}
