/*
 * MvvmCross plugin that, when loaded, registers the Android printer service and its listener types
 * in the IoC container.
 */
using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Droid.Interface;
using zaltelin.Mobile.Printers.Lantevan.Droid.Listener;
using zaltelin.Mobile.Printers.Lantevan.Droid.Services;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin;

namespace zaltelin.Mobile.Printers.Lantevan.Droid;

[MvxPlugin]
public class DroidJalreraPrinterPlugin : IMvxPlugin
{
    public void Load(IMvxIoCProvider provider)
    {
        // Built lazily on first resolve, then one shared instance.
        provider.LazyConstructAndRegisterSingleton<IJalreraPrinterService, JalreraPrinterService>();
        // RegisterType yields a new instance per resolve, unlike the service.
        provider.RegisterType<IBindingListener, BindingListener>();
        provider.RegisterType<IPrinterListener, PrinterListener>();
    }
}
