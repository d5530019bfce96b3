/*
 * Tests whether a value equals any of several candidates; a null value never matches.
 */
namespace zaltelin.Payments.Jalrera.Core.Extensions;

public static class Extensions
{
    public static bool AnyEqual<T>(this T? source, params T[] list)
    {
        if (source == null) return false;
        return list.Contains(source);
    }
}
