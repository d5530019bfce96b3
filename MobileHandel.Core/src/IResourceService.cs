/*
 * Looks up platform resources by string key: text, a style id, a drawable id, and raw drawable
 * bytes.
 */
using MvvmCross.Converters;

namespace MobileHandel.Core.Interfaces
{
    public interface IResourceService
    {
        string GetString(string key);
        int GetStyle(string key);
        int GetDrawableId(string key);
        byte[] GetDrawableData(string key);
    }
}
