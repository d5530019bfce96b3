namespace zaltelin.Fiscalization.NovitusOnline.Utils
{
    /// <summary>
    /// Frame bytes: a frame starts with ESC P and ends with ESC followed by the end character.
    /// </summary>
    public static class ConstFlags
    {
        public static byte ESC = 0x1B;
        public static byte P = 0x50;
        public static byte ENDChar = 0x5C;
    }
}
