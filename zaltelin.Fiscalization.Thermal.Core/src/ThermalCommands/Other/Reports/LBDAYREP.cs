/*
 * Builds the "#r" daily report. Ps 0 sends "0#r", and Ps 1 sends "1;Py;Pm;Pd#r", with the date
 * parts joined by semicolons. The register number and then the cashier are appended after the
 * code, each with a trailing CR, and each only when non-empty.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Reports;

internal class LBDAYREP : ThermalCommandBase
{
    public LBDAYREP(int Ps, int Py, int Pm, int Pd, string cash_register_number, string cashier)
    {
        this.CommCode = "#r";
        this.DisplayName = "Drukowanie raportu dobowego";
        if (Ps == 0)
            this.RawData = Ps.ToString() + this.CommCode;
        else if (Ps == 1)
            this.RawData = Ps.ToString() + ThermalCommandBase.PS + Py.ToString() + ThermalCommandBase.PS + Pm.ToString() + ThermalCommandBase.PS + Pd.ToString() + this.CommCode;
        if (cash_register_number != string.Empty)
            this.RawData = this.RawData + cash_register_number + CR.ToString();
        if (!(cashier != string.Empty))
            return;
        this.RawData = this.RawData + cashier + CR.ToString();
    }
}
