/*
 * Builds the "#w" deposit return with Ps fixed at 0. The amount text is sent as given and closed
 * by CR. The register number and the cashier follow, each with CR and each only when non-empty.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBOPAK : ThermalCommandBase
{
    private int Ps;

    public LBOPAK(string amount, string cash_register_number, string cashier)
    {
        CommCode = "#w";
        DisplayName = "Zwrot kaucji";
        this.Ps = 0;
        this.RawData = this.Ps.ToString() + this.CommCode + amount + CR.ToString();
        if (cash_register_number != string.Empty)
            this.RawData = this.RawData + cash_register_number + CR.ToString();
        if (cashier == string.Empty)
            return;
        this.RawData = this.RawData + cashier + CR.ToString();
    }
}
