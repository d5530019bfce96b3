/*
 * Builds the "#z" return command with Ps fixed at 0 and the payment closed by "/" in invariant
 * format. The register number and the cashier follow, each ended by CR and each only when
 * non-empty.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBSTOCSH : ThermalCommandBase
{
    private int Ps;

    public LBSTOCSH(double payment, string cash_register_number, string cashier)
    {
        CommCode = "#z";
        DisplayName = "Zwrot towaru";
        this.Ps = 0;
        this.RawData = this.Ps.ToString() + this.CommCode + payment.ToString(CultureInfo.InvariantCulture) + NS;
        if (cash_register_number != string.Empty)
            this.RawData = this.RawData + cash_register_number + CR.ToString();
        if (cashier == string.Empty)
            return;
        this.RawData = this.RawData + cashier + CR.ToString();
    }
}
