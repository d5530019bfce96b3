/*
 * Builds the "$e" transaction end. A header "1;0;0;Px;" with three fixed flags comes first, then
 * "$e", the code and CR, optional text lines, and three "/"-closed amounts: payment, total and
 * discount.
 */
using System.Collections.Generic;
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTREXIT : ThermalCommandBase
{
    private int Pz;
    private int Pr;
    private int Pc;

    public LBTREXIT(
      int Px,
      string code,
      decimal payment,
      decimal total,
      decimal discount,
      List<string> lines)
    {
        this.CommCode = "$e";
        this.DisplayName = "Zakończenie transakcji";
        this.Pz = 1;
        this.Pr = 0;
        this.Pc = 0;
        // Amounts are decimal, written with a point whatever the culture, each closed by "/".
        this.RawData = this.Pz.ToString() + ThermalCommandBase.PS + this.Pr.ToString() + ThermalCommandBase.PS + this.Pc.ToString() + ThermalCommandBase.PS + Px.ToString() + ThermalCommandBase.PS + this.CommCode + code + CR.ToString() + payment.ToString(CultureInfo.InvariantCulture) + NS + total.ToString(CultureInfo.InvariantCulture) + NS + discount.ToString(CultureInfo.InvariantCulture) + NS;
        // lines must not be null, since Count is read first. The insert offset adds 1 for the CR
        // after the code, so code "K" with Px 2 gives "1;0;0;2;$eK\r", then the lines, then
        // "10/10/0/".
        if (lines.Count == 0)
            return;
        // Lines go just after "$e", the code and its CR.
        this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode + code) + this.CommCode.Length + code.Length + 1, this.GetLinesList<string>(lines));
    }
}
