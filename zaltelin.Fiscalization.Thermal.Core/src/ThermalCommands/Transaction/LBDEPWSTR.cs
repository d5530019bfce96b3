/*
 * Builds the "$d" command with prefix 11, which its display name marks as the reversal of LBDEPW's
 * prefix 10 command. It uses the same layout: the amount and "/", then any non-empty package
 * number and quantity, each followed by CR.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBDEPWSTR : ThermalCommandBase
{
    public LBDEPWSTR(double amount, string package_number, string quantity)
    {
        CommCode = "$d";
        DisplayName = "Storno kaucji wydanej";
        if (package_number == string.Empty && quantity == string.Empty)
        {
            // The amount is formatted with the invariant culture, so the decimal separator is
            // always a dot.
            RawData = 11.ToString() + CommCode + amount.ToString(CultureInfo.InvariantCulture) + NS;
        }
        else if (package_number != string.Empty && quantity == string.Empty)
        {
            this.RawData = 11.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString();
        }
        else if (package_number != string.Empty && quantity != string.Empty)
        {
            // For example, amount 0.5, package "7" and quantity "2" give "11$d0.5/7\r2\r".
            this.RawData = 11.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString() + quantity + CR.ToString();
        }
        else
        {
            if (!(package_number == string.Empty & quantity != string.Empty))
                return;
            // Here the quantity follows the slash directly, and no placeholder CR marks the
            // missing package number, so only one text line follows the amount.
            this.RawData = 11.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + quantity + CR.ToString();
        }
    }
}
