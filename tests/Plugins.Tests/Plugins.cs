using MvvmCross.IoC;
using MvvmCross.Plugin;

// The plug-ins share the phone's state (Platform, paired devices, installed apps), so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugins.Tests;

static class Plugins
{
    /// <summary>Loads the plug-in as the app's setup does and resolves one of its services.</summary>
    public static T Load<TPlugin, T>(Action<IMvxIoCProvider> register = null) where TPlugin : IMvxPlugin where T : class
    {
        var provider = new MvxIoCProvider();
        register?.Invoke(provider);
        new MvxPluginManager(provider).EnsurePluginLoaded<TPlugin>();
        return provider.Resolve<T>();
    }
}
