namespace zaltelin.Mobile.Core.ExtensionMethods
{
    public static class ExtensionMethods
    {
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
    }
}
