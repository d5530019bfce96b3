namespace MobileHandel.Core.Helpers
{
    public static class ColorHelper
    {
        /// <summary>
        /// Opaque colours handed out by member position, so each member of a status or task type
        /// enum keeps its own colour.
        /// </summary>
        private static readonly int[] Palette =
        {
            unchecked((int)0xFF9E9E9E), unchecked((int)0xFF2196F3), unchecked((int)0xFFFF9800),
            unchecked((int)0xFF4CAF50), unchecked((int)0xFFF44336), unchecked((int)0xFF9C27B0),
            unchecked((int)0xFF009688), unchecked((int)0xFF795548), unchecked((int)0xFF3F51B5),
            unchecked((int)0xFFCDDC39), unchecked((int)0xFFE91E63), unchecked((int)0xFF607D8B),
            unchecked((int)0xFFFFC107), unchecked((int)0xFF00BCD4)
        };

        public static int GetColorARGB(this Enum value)
        {
            int position = Array.IndexOf(Enum.GetValues(value.GetType()), value);
            return Palette[Math.Max(position, 0) % Palette.Length];
        }

        public static System.Drawing.Color GetColor(this Enum value) => System.Drawing.Color.FromArgb(GetColorARGB(value));
    }
}
