// Stands in for MvvmCross's plug-in loading: IMvxPlugin, [MvxPlugin], IMvxPluginManager (which
// knows the plug-ins it loaded).
using MvvmCross.IoC;

namespace MvvmCross.Plugin
{
    public interface IMvxPlugin
    {
        void Load(IMvxIoCProvider provider);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxPluginAttribute : Attribute
    {
    }

    public interface IMvxPluginManager
    {
        /// <summary>Builds the plug-in and calls its Load once; later calls for the same type do nothing.</summary>
        void EnsurePluginLoaded<TPlugin>() where TPlugin : IMvxPlugin;

        /// <summary>The plug-ins loaded so far.</summary>
        IEnumerable<Type> LoadedPlugins { get; }
    }

    public class MvxPluginManager : IMvxPluginManager
    {
        private readonly IMvxIoCProvider provider;
        private readonly HashSet<Type> loaded = new();

        public MvxPluginManager(IMvxIoCProvider provider)
        {
            this.provider = provider;
        }

        public void EnsurePluginLoaded<TPlugin>() where TPlugin : IMvxPlugin
        {
            lock (loaded)
            {
                if (!loaded.Add(typeof(TPlugin)))
                    return;
            }
            ((IMvxPlugin)provider.IoCConstruct(typeof(TPlugin))).Load(provider);
        }

        public IEnumerable<Type> LoadedPlugins
        {
            get { lock (loaded) return loaded.ToList(); }
        }
    }
}
