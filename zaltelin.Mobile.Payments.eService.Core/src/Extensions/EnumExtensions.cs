/*
 * Reads an enum value's Description attribute text through reflection.
 */
using System.ComponentModel;
using System.Reflection;

namespace zaltelin.Mobile.Payments.eService.Core.Extensions;

public static class EnumExtensions
{
    public static string GetDescription(this Enum value)
    {
        var field = value.GetType()?.GetField(value.ToString());
        // No field is found when the value names no member; for example (RESULT_CODES)5 gives the
        // name "5", so an empty string is returned.
        if (field == null)
            return string.Empty;

        // A member without a Description falls back to its own name.
        return ((DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)))?.Description ?? value.ToString();
    }
}
