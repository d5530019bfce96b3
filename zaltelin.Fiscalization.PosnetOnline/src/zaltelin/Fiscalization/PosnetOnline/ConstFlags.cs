/*
 * Exposes the ASCII bytes STX, ETX, LF and '#' as static byte fields.
 */
namespace zaltelin.Fiscalization.PosnetOnline
{
    public static class ConstFlags
    {
        public static byte STX = 0x02;
        public static byte ETX = 0x03;
        public static byte LF = 0x0A;
        public static byte Hash = 0x23;
    }
}
