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

        /// <summary>
        /// The value's Description attribute, or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return (field?.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).FirstOrDefault() as System.ComponentModel.DescriptionAttribute)?.Description ?? value.ToString();
        }

        /// <summary>
        /// The number that the text holds as the current culture writes it (or with a dot before the
        /// decimals), or 0 when it holds none.
        /// </summary>
        public static decimal ToDecimal(this string text)
        {
            return decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var value)
                || decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>
        /// The whole number that the text holds, or 0 when it holds none.
        /// </summary>
        public static int ToInt(this string text)
        {
            return int.TryParse(text, out var value) ? value : 0;
        }
    }
}
