/*
 * Returns true for a null or empty sequence. Count() walks the whole sequence when it is not a
 * collection.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ExtensionMethods
{
    public static class EnumerableExtensionMethods
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> list)
        {
            if (list != null && list.Count() > 0)
                return false;

            return true;
        }
    }
}
