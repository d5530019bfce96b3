/*
 * Builds the raw command text for a cash payout from the register: Ps, the "#d" code, the amount
 * and "/", then the register number and the cashier, each followed by "\r".
 */
using System.Globalization;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.CashRegister;

internal class LBDECCSH : ThermalCommandBase
{
    int Ps;
    public LBDECCSH(double wyplata, string cash_register_number, string cashier)
    {
        CommCode = "#d";
        DisplayName = "Wypłata z kasy";
        Ps = 0;

        // The amount goes in with the invariant culture's number format, followed by "/" as
        // separator.
        RawData = Ps.ToString() + CommCode + wyplata.ToString(CultureInfo.InvariantCulture) + "/";
        // With a payout of 12.5, RawData is "0#d12.5/" at this point; an empty register number or
        // cashier adds nothing, not even "\r".
        if (cash_register_number != string.Empty)
            RawData += cash_register_number + "\r";

        if (cashier != string.Empty)
            RawData += cashier + "\r";
    }
}
