/*
 * Builds the "$d" command with prefix 7, whose display name marks it as a reversal of a collected
 * deposit. It shares the layout of LBDEPP's prefix 6 command: the amount ends with "/", then any
 * non-empty package number and quantity follow, each closed by CR.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBDEPPSTR : ThermalCommandBase
{
    public LBDEPPSTR(double amount, string package_number, string quantity)
    {
        CommCode = "$d";
        DisplayName = "Storno kaucji pobranej";
        if (package_number == string.Empty && quantity == string.Empty)
        {
            // amount is formatted with the invariant culture, so the decimal separator is always a
            // dot regardless of the machine's settings.
            RawData = 7.ToString() + CommCode + amount.ToString(CultureInfo.InvariantCulture) + NS;
        }
        else if (package_number != string.Empty && quantity == string.Empty)
        {
            this.RawData = 7.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString();
        }
        else if (package_number != string.Empty && quantity != string.Empty)
        {
            // When both fields are present, amount 2, package "A1" and quantity "3" give
            // "7$d2/A1\r3\r".
            this.RawData = 7.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + package_number + CR.ToString() + quantity + CR.ToString();
        }
        else
        {
            if (!(package_number == string.Empty & quantity != string.Empty))
                return;
            // When only a quantity is given, it sits directly after the slash, and no empty
            // package line is emitted before it.
            this.RawData = 7.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + quantity + CR.ToString();
        }
    }
}
