/*
 * Builds the "#o" periodic report over either a date range or a range of numbers. The first
 * constructor puts all seven numbers before "#o", separated by semicolons. The second puts Pt
 * before "#o" and puts From, To and the register number after it, separated by slashes. Optional
 * fields are spliced in with Insert just after "#o".
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Reports;

internal class LBFSKREP : ThermalCommandBase
{
    public LBFSKREP(
      int Py1,
      int Pm1,
      int Pd1,
      int Py2,
      int Pm2,
      int Pd2,
      int Pt,
      string cash_register_number,
      string cashier)
    {
        this.CommCode = "#o";
        this.DisplayName = "Raport okresowy z zakresem określonym za pomocą dat";
        this.RawData = Py1.ToString() + ThermalCommandBase.PS + Pm1.ToString() + ThermalCommandBase.PS + Pd1.ToString() + ThermalCommandBase.PS + Py2.ToString() + ThermalCommandBase.PS + Pm2.ToString() + ThermalCommandBase.PS + Pd2.ToString() + ThermalCommandBase.PS + Pt.ToString() + this.CommCode;
        if (cashier != string.Empty)
            this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode) + this.CommCode.Length, cashier + CR.ToString());
        // Both inserts target the spot just after "#o". The register number is inserted second, so
        // it ends up ahead of the cashier: "#o" + register + CR + cashier + CR.
        if (!(cash_register_number != string.Empty))
            return;
        this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode) + this.CommCode.Length, cash_register_number + CR.ToString());
    }

    public LBFSKREP(
      int Pt,
      int From,
      int To,
      string cash_register_number,
      string cashier)
    {
        this.CommCode = "#o";
        this.DisplayName = "Raport okresowy z zakresem określonym za pomocą numerów";
        // The register number is appended here, once.
        this.RawData = Pt.ToString() + this.CommCode + From.ToString() + ThermalCommandBase.NS + To.ToString() + ThermalCommandBase.NS + cash_register_number + CR.ToString();
        if (cashier != string.Empty)
            this.RawData = this.RawData.Insert(this.RawData.IndexOf(this.CommCode) + this.CommCode.Length, cashier + CR.ToString());
    }
}
