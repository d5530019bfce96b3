/*
 * Builds the "$e" cancellation with the header "0;Pc;Pns;" before the code. The system number,
 * when non-empty, is appended after the code together with a CR.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTREXITCAN : ThermalCommandBase
{
    public LBTREXITCAN(
      int Pc,
      int Pns,
      string cash_register_number,
      string cashier,
      string system_number)
    {
        CommCode = "$e";
        DisplayName = "Anulowanie transakcji";
        this.RawData = 0.ToString() + ThermalCommandBase.PS + Pc.ToString() + ThermalCommandBase.PS + Pns.ToString() + ThermalCommandBase.PS + this.CommCode;
        if (system_number != string.Empty)
            this.RawData = this.RawData + system_number + CR.ToString();
        // Inserting right after "$e" places the cashier and its CR ahead of the system number that
        // was already appended.
        if (cashier != string.Empty)
            this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode) + this.CommCode.Length, cashier + CR.ToString());
        if (!(cashier != string.Empty))
            return;
        this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode) + this.CommCode.Length, cash_register_number + CR.ToString());
    }
}
