/*
 * Builds the "$b" payment form declaration with the header "Ps;Pfx" before the code. One
 * constructor takes the form number, amount and name directly. The other declares a foreign
 * currency payment with form number 8.
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRFORMPLAT : ThermalCommandBase
{
    private int Pfx;
    private double kwota;

    public LBTRFORMPLAT(int Ps, int Pfx, double amount, string paymentform_name)
    {
        CommCode = "$b";
        DisplayName = "Deklaracja formy płatnośći";
        this.RawData = Ps.ToString() + ThermalCommandBase.PS + Pfx.ToString() + this.CommCode + amount.ToString(CultureInfo.InvariantCulture) + NS + paymentform_name + CR.ToString();
    }

    public LBTRFORMPLAT(int Ps, string currency, string rate, double currency_value)
    {
        CommCode = "$b";
        DisplayName = "Deklaracja formy płatnośći";
        this.Pfx = 8;
        // The rate is read as ten-thousandths, so rate "42500" with currency_value 10 gives 10 *
        // 4.25 = 42.5.
        this.kwota = currency_value * (double.Parse(rate) / 10000.0);
        this.RawData = Ps.ToString() + ThermalCommandBase.PS + this.Pfx.ToString() + this.CommCode + this.kwota.ToString(CultureInfo.InvariantCulture) + ThermalCommandBase.NS + currency + CR.ToString() + rate + CR.ToString() + currency_value.ToString(CultureInfo.InvariantCulture) + NS;
    }
}
