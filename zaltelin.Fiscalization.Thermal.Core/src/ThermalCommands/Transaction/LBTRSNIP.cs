/*
 * Builds the "$N" command as Pw, "$N", the NIP and a CR, so Pw 1 and NIP "123" give "1$N123\r".
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    public class LBTRSNIP: ThermalCommandBase
    {
        public LBTRSNIP(int Pw, string nip)
        {
            CommCode = "$N";
            DisplayName = "Wydruk NIP nabywcy";
            RawData = Pw.ToString() + CommCode + nip + CR;
        }
    }
}
