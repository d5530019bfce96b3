/*
 * Builds the "#g" card sale receipt with the header "Ps;Pn". After the code come ten text fields
 * in fixed order, each closed by CR even when empty, so every field keeps its position. The amount
 * follows, closed by "/".
 */
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRSCARD : ThermalCommandBase
{
    public LBTRSCARD(
      int Ps,
      int Pn,
      string cash_register_number,
      string cashier,
      string recipt_number,
      string contractor,
      string terminal,
      string card_name,
      string card_number,
      string month,
      string year,
      string auth_code,
      double amount)
    {
        CommCode = "#g";
        DisplayName = "Drukowanie pokwitowania sprzedaży";
        this.RawData = Ps.ToString() + ThermalCommandBase.PS + Pn.ToString() + this.CommCode + cash_register_number + CR.ToString() + cashier + CR.ToString() + recipt_number + CR.ToString() + contractor + CR.ToString() + terminal + CR.ToString() + card_name + CR.ToString() + card_number + CR.ToString() + month + CR.ToString() + year + CR.ToString() + auth_code + CR.ToString() + amount.ToString(CultureInfo.InvariantCulture) + NS;
    }
}
