namespace zaltelin.Fiscalization.ElzabSTX.Utils
{
    /// <summary>
    /// Frame bytes: STX, command number, FS, data, checksum text, ETX. DP stands for the decimal
    /// point inside amounts.
    /// </summary>
    public static class ConstFlags
    {
        public static byte STX = 0x02;
        public static byte ETX = 0x03;
        public static byte FS = 0x1C;
        public static byte DP = 0x2E;
    }
}
