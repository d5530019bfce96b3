/*
 * Builds a cash-deposit command's raw text in the constructor: "0", the "#i" code, the
 * invariant-format amount and "/", then the register number and cashier, each ending in a carriage
 * return when non-empty.
 */
using System.Globalization;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.CashRegister;

internal class LBINCCSH : ThermalCommandBase
{
    int Ps;
    public LBINCCSH(double payment, string cash_register_number, string cashier)
    {
        CommCode = "#i";
        DisplayName = "Wpłata do kasy";
        Ps = 0;

        // The amount goes in with the invariant culture's number format, followed by "/" as
        // separator.
        RawData = Ps.ToString() + CommCode + payment.ToString(CultureInfo.InvariantCulture) + "/";
        // An empty register number is left out, so the cashier then follows "/" directly.
        if (cash_register_number != string.Empty)
            RawData += cash_register_number + "\r";

        if (cashier != string.Empty)
            RawData += cashier + "\r";
    }
}
