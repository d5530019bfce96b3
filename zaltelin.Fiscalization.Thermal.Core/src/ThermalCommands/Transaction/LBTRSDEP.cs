/*
 * Builds a "$l" line for a deposit: Pi, the code, then the package number and the quantity, each
 * with CR. After them come "P", the price and a value that is always 0, each closed by "/".
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRSDEP : ThermalCommandBase
{
    private double wartosc;

    public LBTRSDEP(int Pi, string package_number, string quantity, double price)
    {
        CommCode = "$l";
        DisplayName = "Obsługa kaucji w linii paragonu";
        this.wartosc = 0.0;
        this.RawData = Pi.ToString() + this.CommCode + package_number + CR.ToString() + quantity + "" + CR.ToString() + "P" + NS + price.ToString(CultureInfo.InvariantCulture) + NS + this.wartosc.ToString(CultureInfo.InvariantCulture) + NS;
    }
}
