/*
 * Builds the "$d" command with prefix 10, using the same field layout as the other deposit
 * commands. The amount is closed by "/", then the package number and the quantity follow as
 * CR-terminated lines when they are non-empty.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBDEPW : ThermalCommandBase
{
    public LBDEPW(double amount, string package_number, string quantity)
    {
        CommCode = "$d";
        DisplayName = "Kaucja wydana";
        if (package_number == string.Empty && quantity == string.Empty)
        {
            // The amount is formatted with the invariant culture, so the decimal separator is
            // always a dot.
            RawData = 10.ToString() + CommCode + amount.ToString(CultureInfo.InvariantCulture) + NS;
        }
        else if (package_number != string.Empty && quantity == string.Empty)
        {
            // With a package number only, amount 4.25 and package "B" give "10$d4.25/B\r".
            this.RawData = 10.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString();
        }
        else if (package_number != string.Empty && quantity != string.Empty)
        {
            this.RawData = 10.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString() + quantity + CR.ToString();
        }
        else
        {
            if (!(package_number == string.Empty & quantity != string.Empty))
                return;
            // With a quantity only, the package line is left out entirely rather than sent as a
            // bare CR.
            this.RawData = 10.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + quantity + CR.ToString();
        }
    }
}
