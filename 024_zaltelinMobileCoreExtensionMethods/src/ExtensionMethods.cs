namespace zaltelin.Mobile.Core.ExtensionMethods
{
    public static class ExtensionMethods
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True for a null collection and for one without items.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection)
        {
            return collection == null || !collection.Any();
        }

        /// <summary>
        /// True when the value equals one of the given values.
        /// </summary>
        public static bool AnyEqual<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }

        /// <summary>
        /// The number written in the text, or 0 when the text holds none.
        /// </summary>
        public static int ToInt(this string value)
        {
            return int.TryParse(value, out int result) ? result : 0;
        }
    }
}
