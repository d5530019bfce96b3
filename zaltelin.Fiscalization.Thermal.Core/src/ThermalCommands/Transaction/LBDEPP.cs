/*
 * Builds the "$d" deposit command with prefix 6 and the amount closed by "/". When non-empty, the
 * package number and then the quantity follow as CR-ended lines. The four branches cover each
 * combination of present and empty fields.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBDEPP : ThermalCommandBase
{
    public LBDEPP(double amount, string package_number, string quantity)
    {
        CommCode = "$d";
        DisplayName = "Kaucja pobrana";
        if (package_number == string.Empty && quantity == string.Empty)
        {
            // amount is formatted with the invariant culture, so the decimal separator is always a dot.
            RawData = 6.ToString() + CommCode + amount.ToString(CultureInfo.InvariantCulture) + NS;
        }
        else if (package_number != string.Empty && quantity == string.Empty)
        {
            // For example, amount 1.5, package "12" and an empty quantity give "6$d1.5/12\r".
            this.RawData = 6.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString();
        }
        else if (package_number != string.Empty && quantity != string.Empty)
        {
            this.RawData = 6.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString() + quantity + CR.ToString();
        }
        else
        {
            if (!(package_number == string.Empty & quantity != string.Empty))
                return;
            // When only a quantity is given, it takes the place the package number would hold,
            // right after the amount's slash.
            this.RawData = 6.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + quantity + CR.ToString();
        }
    }
}
