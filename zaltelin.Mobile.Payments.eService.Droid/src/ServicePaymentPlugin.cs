/*
 * Registers this assembly's Android implementations in the MvvmCross container when the plugin is
 * loaded.
 */
using MvvmCross.IoC;
using MvvmCross.Plugin;

namespace zaltelin.Mobile.Payments.eService.Droid
{
    [MvxPlugin]
    public class DroidEServicePaymentPlugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider)
        {
            // A single ConfigurationProvider is created on first resolve and then shared.
            provider.LazyConstructAndRegisterSingleton<Core.Interfaces.Providers.IConfigurationProvider, Providers.ConfigurationProvider>();

            // Each resolve gets a new ConnectionService, with its own binding state.
            provider.RegisterType<Core.Interfaces.Services.IConnectionService, Service.ConnectionService>();

            provider.RegisterType<Core.Interfaces.Services.IEServicePaymentsService, Service.EServicePaymentsService>();
        }
    }

    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        public Resource()
        {
        }
    }
}
