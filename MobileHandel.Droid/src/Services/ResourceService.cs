/*
 * Looks resources up by name at run time through the application context's GetIdentifier. It then
 * reads a string, returns a style or drawable id, or copies a drawable's raw bytes.
 */
using Android.Content;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// Looks the app's resources up by their names, as the layouts and values folders give them.
    /// </summary>
    public class ResourceService : IResourceService
    {
        private static Context Context => Platform.AppContext;

        /// <summary>
        /// GetIdentifier gives 0 when no resource has that name and type, and GetStyle and
        /// GetDrawableId return that 0 as it is.
        /// </summary>
        private static int GetId(string key, string type) => Context.Resources.GetIdentifier(key, type, Context.PackageName);

        public string GetString(string key) => Context.Resources.GetString(GetId(key, "string"));

        public int GetStyle(string key) => GetId(key, "style");

        public int GetDrawableId(string key) => GetId(key, "drawable");

        public byte[] GetDrawableData(string key)
        {
            using var stream = Context.Resources.OpenRawResource(GetDrawableId(key));
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }
    }
}
