/*
 * Builds the "$n" discount or surcharge command: Px before the code, then the discount name closed
 * by CR, then the value closed by "/".
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBRABAT : ThermalCommandBase
{
    public LBRABAT(
      int Px,
      string discount_name,
      double discount_value)
    {
        CommCode = "$n";
        DisplayName = "Rabat/narzut w trakcie transakcji";
        // discount_value is formatted with the invariant culture.
        RawData = Px.ToString() + CommCode + discount_name + CR.ToString() + discount_value.ToString(CultureInfo.InvariantCulture) + NS;
    }
}
