/*
 * Reads description text attached to enum members through reflection, alone or paired with the
 * member's integer value. Each method looks up the field named by the value's ToString and gives
 * an empty string when that field or the requested attribute is missing.
 */
using System.ComponentModel;
using System.Reflection;

namespace zaltelin.Fiscalization.Thermal.Core.ExtensionMethods
{
    public static class EnumExtensionMethods
    {
        /// <summary>
        /// A value with no named member, such as an undefined number or a combination of flags, has
        /// no matching field and yields an empty string.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // Returns the member's Description text, or an empty string when it has no such
            // attribute.
            return (value.GetType()?
              .GetField(value.ToString())?
              .GetCustomAttribute(typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? string.Empty;
        }

        /// <summary>
        /// T selects which DescriptionAttribute subtype is read, so a plain Description attribute
        /// is not matched when T is derived.
        /// </summary>
        public static string GetAttributeDescription<T>(this Enum value) where T : DescriptionAttribute
        {
            return (value.GetType()?
              .GetField(value.ToString())?
              .GetCustomAttribute(typeof(T)) as T)?.Description ?? string.Empty;
        }

        /// <summary>
        /// Pairs the numeric value with its description; the description is empty when the member
        /// has no Description attribute.
        /// </summary>
        public static Tuple<int, string> GetEnumValueWithDescription(this Enum e)
        {
            var result = e.GetType()?
              .GetField(e.ToString())?
              .GetCustomAttribute(typeof(DescriptionAttribute)) as DescriptionAttribute;

            // An undefined value 7 yields (7, "").
            if (result == null)
                return Tuple.Create(Convert.ToInt32(e), string.Empty);

            return Tuple.Create(Convert.ToInt32(e), result.Description);
        }

        public static Tuple<int, string> GetEnumValueWithAttributeDescription<T>(this Enum e) where T : DescriptionAttribute
        {
            var result = e.GetType()?
              .GetField(e.ToString())?
              .GetCustomAttribute(typeof(T)) as T;

            if (result == null)
                return Tuple.Create(Convert.ToInt32(e), string.Empty);

            return Tuple.Create(Convert.ToInt32(e), result.Description);
        }
    }
}
