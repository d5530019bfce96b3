/*
 * Builds the fixed request "50#s"; its data matches what LBFSTRQ builds for Ps 50, and only
 * DisplayName differs.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;

public class LBDOCNO : ThermalCommandBase
{
    public LBDOCNO()
    {
        CommCode = "#s";
        DisplayName = "Odsyła numer ostatnio wydrukowanego dokumentu oraz ilość wydrukowanych faktur";
        RawData = 50.ToString() + CommCode;
    }
}
