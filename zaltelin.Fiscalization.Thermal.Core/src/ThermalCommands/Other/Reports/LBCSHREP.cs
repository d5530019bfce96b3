/*
 * Builds the "#k" report from Ps, "#k", then shift and cashier, each ended by CR. The register
 * number and its CR follow only when non-empty, so Ps 1, shift "A" and cashier "K1" give
 * "1#kA\rK1\r".
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Reports;

internal class LBCSHREP : ThermalCommandBase
{
    public LBCSHREP(int Ps, string shift, string cashier, string cash_register_number)
    {
        this.CommCode = "#k";
        this.DisplayName = "Raport kasy/zmiany";
        this.RawData = Ps.ToString() + this.CommCode + shift + CR.ToString() + cashier + CR.ToString();
        if (!(cash_register_number != string.Empty))
            return;
        this.RawData = this.RawData + cash_register_number + CR.ToString();
    }
}
