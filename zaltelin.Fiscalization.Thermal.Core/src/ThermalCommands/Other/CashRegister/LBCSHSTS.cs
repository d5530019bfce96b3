/*
 * Builds the cash-status command with Ps fixed at 0, giving "0#t", then appends the register
 * number and the cashier, each with \r, when they are not empty.
 */
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.CashRegister;

internal class LBCSHSTS : ThermalCommandBase
{
    int Ps;
    public LBCSHSTS(string cash_register_number, string cashier)
    {
        CommCode = "#t";
        DisplayName = "Stan kasy";
        Ps = 0;

        RawData = Ps.ToString() + CommCode;

        if (cash_register_number != string.Empty)
            RawData += cash_register_number + "\r";

        if (cashier != string.Empty)
            RawData += cashier + "\r";
    }
}
