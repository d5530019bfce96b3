/*
 * Configures MvvmCross for the Android app. It widens the assemblies searched for views and loads
 * visibility, color, fiscalization, payment and printer plugins. It registers the platform service
 * implementations in the IoC container, adds the custom binding target names used in layouts, and
 * installs CustomAndroidPresenter. LoadPlugins, InitializeFirstChance and FillTargetFactories call
 * their base first, so their registrations add to the MvvmCross defaults rather than replace them.
 */
using System.Collections.Generic;
using System.Reflection;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin;

using Microsoft.Extensions.Logging;

using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;

using MvvmCross.ViewModels;
using zaltelin.Payments.Jalrera;
using zaltelin.Fiscalization;
using MobileHandel.Core.Services;
using MobileHandel.Core.Interfaces;
using MvvmCross.Binding.Bindings.Target.Construction;
using MobileHandel.Droid.CustomBinding;
using MvvmCross.Platforms.Android.Binding.Views;
using MobileHandel.Droid.Services;

namespace MobileHandel.Droid
{
    public class Setup : MvxAndroidSetup<MobileHandel.Core.App>
    {
        /// <summary>
        /// Builds a new list on every read: the base assemblies plus the DroidX RecyclerView and
        /// SwipeRefreshLayout assemblies. This lets MvxRecyclerView and MvxSwipeRefreshLayout be
        /// found as view types, and CreateViewPresenter passes this same list to the presenter.
        /// </summary>
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                List<Assembly> assembly = new List<Assembly>(base.AndroidViewAssemblies);
                assembly.Add(typeof(MvvmCross.DroidX.RecyclerView.MvxRecyclerView).Assembly);
                assembly.Add(typeof(MvvmCross.DroidX.MvxSwipeRefreshLayout).Assembly);
                return assembly;
            }
        }

       /// <summary>
       /// The base plugins load first. After them come the visibility and color plugins, then the
       /// fiscalization, payment and printer plugins from the referenced packages, in the order
       /// listed.
       /// </summary>
       public override void LoadPlugins(IMvxPluginManager pluginManager)
        {
            base.LoadPlugins(pluginManager);
            pluginManager.EnsurePluginLoaded<MvvmCross.Plugin.Visibility.Platforms.Android.Plugin>();
            pluginManager.EnsurePluginLoaded<MvvmCross.Plugin.Color.Platforms.Android.Plugin>();
            pluginManager.EnsurePluginLoaded<zaltelin.Fiscalization.Thermal.Droid.DroidFiscalizationPlugin>();
            pluginManager.EnsurePluginLoaded<zaltelin.MvvmCross.Payments.Jalrera.Droid.DroidJalreraPlugin>();
            pluginManager.EnsurePluginLoaded<zaltelin.MvvmCross.Payments.SumUp.Droid.DroidSumUpPlugin>();
            pluginManager.EnsurePluginLoaded<zaltelin.Mobile.Printers.Lantevan.Droid.DroidJalreraPrinterPlugin>();
            pluginManager.EnsurePluginLoaded<zaltelin.Mobile.Payments.eService.Droid.DroidEServicePaymentPlugin>();
        }

        /// <summary>
        /// LazyConstructAndRegisterSingleton builds each implementation on its first resolve,
        /// filling its constructor dependencies from the container, and hands back that one
        /// instance afterwards. No service is constructed here.
        /// </summary>
        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);

            iocProvider.LazyConstructAndRegisterSingleton<IResourceService, ResourceService>();
            iocProvider.LazyConstructAndRegisterSingleton<ICustomDialogService, CustomDialogService>();
            iocProvider.LazyConstructAndRegisterSingleton<INotificationService, NotificationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPrintingDirectlyService, PrintingDirectlyService>();
            iocProvider.LazyConstructAndRegisterSingleton<IKeyboardService, KeyboardService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILifeCycleManager, LifeCycleManager>();
            // Fully qualified because IBarcodeGeneratorService lives in
            // MobileHandel.Droid.Interfaces, which is not imported. The device key provider and
            // payment settings interfaces below are qualified for the same reason.
            iocProvider.LazyConstructAndRegisterSingleton<MobileHandel.Droid.Interfaces.IBarcodeGeneratorService, BarcodeGeneratorService>();
            iocProvider.LazyConstructAndRegisterSingleton<INetworkService, NetworkService>();
            iocProvider.LazyConstructAndRegisterSingleton<ILocationService, LocationService>();
            // The three Bluetooth communication implementations from Utils go under separate
            // interfaces, so each one resolves on its own next to the general IBluetoothService.
            iocProvider.LazyConstructAndRegisterSingleton<IBluetoothComunicationService, Utils.BluetoothComunicationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBluetoothElzabComunicationService, Utils.BluetoothElzabComunicationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBluetoothNovitusComunicationService, Utils.BluetoothNovitusComunicationService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBluetoothService, BluetoothService>();
            iocProvider.LazyConstructAndRegisterSingleton<IDownloadPdfService, DownloadPdfService>();
            iocProvider.LazyConstructAndRegisterSingleton<IBackgroundWorkManager, BackgroundWorkManager>();
            iocProvider.LazyConstructAndRegisterSingleton<IBluetoothConnectionManager, BluetoothConnectionManager>();
            iocProvider.LazyConstructAndRegisterSingleton<MobileHandel.Core.Interfaces.Providers.IDeviceKeyProvider, DeviceKeyProvider>();
            iocProvider.LazyConstructAndRegisterSingleton<IImageService, ImageService>();
            iocProvider.LazyConstructAndRegisterSingleton<zaltelin.Payments.SumUp.Core.Interfaces.IPaymentSettings, PaymentSettings>();
            // RegisterType, unlike the singletons above, yields a new permission object on every
            // resolve.
            iocProvider.RegisterType<MobileHandel.Core.Interfaces.Permissions.IBluetoothConnectScanPermission, Permissions.BluetoothConnectScanPermission>();
            iocProvider.RegisterType<MobileHandel.Core.Interfaces.Permissions.INotificationPermission, Permissions.NotificationPermission>();

            // Registers the dialogs instance under the type of UserDialogs.Instance. Because the
            // registration is lazy, Instance is read at first resolve rather than while setup
            // runs.
            iocProvider.LazyConstructAndRegisterSingleton(() =>
            {
                return Acr.UserDialogs.UserDialogs.Instance;
            });
        }

        /// <summary>
        /// Each factory maps a binding target name, as written in layout bind expressions, to a
        /// binding class for the view type given as the generic argument. Base registration runs
        /// first, so the built-in target names stay available next to these.
        /// </summary>
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);

            // Scroll and FirstVisiblePosition both attach to MvxListView, giving one list two
            // separate bindable targets, each with its own binding object.
            registry.RegisterFactory(new MvxCustomBindingFactory<MvxListView>("Scroll", (scroll) =>
            {
                return new ListScrollBinding(scroll);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<MvxListView>("FirstVisiblePosition", (list) =>
            {
                return new FirstVisiblePositionBinding(list);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.TextView>("ZaltelinTextColor",
                (textView) => new ZaltelinTextColorBinding(textView)));

            // Clickable is registered for Button only. This method gives other view types no
            // factory for that name.
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.Button>("Clickable",
                (button) => new ButtonClickableBinding(button)));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.ProgressBar>("ProgressColor", (progressBar) =>
            {
                return new ProgressBarColorBinding(progressBar);
            }));

            // TextView carries several custom names in this method: a text color,
            // CustomBackground, MarkerColor and RequestFocus, each with its own binding class.
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.TextView>("CustomBackground", (textView) =>
            {
                return new TextViewBackgroundBinder(textView);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.TextView>("MarkerColor", (textView) =>
            {
                return new CustomBinding.MarkerColorBinding(textView);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.LinearLayout>("ItemBackgroundColor", 
                (LinearLayout) => new ListItemBackgroundColorBinding(LinearLayout)));

            // HideIfNull targets the base View type rather than one widget class.
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Views.View>("HideIfNull", (View) =>
            {
                return new CustomBinding.HideIfNullBinding(View);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.Switch>("SwipeSwitch", (View) =>
            {
                return new CustomBinding.SwipeSwitchBinding(View);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.Button>("ButtonGrossNetColor", (View) =>
            {
                return new CustomBinding.ButtonNetGrossBinding(View);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.ProgressBar>("SaleProgress", (View) =>
            {
                return new CustomBinding.SaleProgressBarBinding(View);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.EditText>("EditTextError", (View) =>
            {
                return new CustomBinding.EditTextErrorBinding(View);
            }));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.TextView>("RequestFocus",
                (textView) => new CustomBinding.RequestFocusBinding(textView)));

            // Two SearchView names, QueryTextSubmit and Close, are followed by two EditText names,
            // SearchEditorAction and TextChangedCommand. Each has a separate binding class.
            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.SearchView>("QueryTextSubmit", 
                (searchView) => new CustomBinding.SearchViewQueryTextSubmit(searchView)));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.SearchView>("Close",
                (searchView) => new CustomBinding.SearchViewClose(searchView)));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.EditText>("SearchEditorAction",
                (editText) => new CustomBinding.EditTextSearchEditorActionBinding(editText)));

            registry.RegisterFactory(new MvxCustomBindingFactory<Android.Widget.EditText>("TextChangedCommand",
                (editText) => new CustomBinding.EditTextTextChangedCommandBinding(editText)));

            // The load-more names share one state per list: its command, whether it is on, whether
            // a page is loading and the threshold.
            registry.RegisterFactory(new MvxCustomBindingFactory<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>("LoadMoreCommand",
                (recyclerView) => new CustomBinding.RecyclerViewLoadMoreCommandBinding(recyclerView)));

            // Each load-more name gets its own factory and binding class, all attached to the same
            // MvxRecyclerView.
            registry.RegisterFactory(new MvxCustomBindingFactory<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>("LoadMoreEnabled",
                (recyclerView) => new CustomBinding.RecyclerViewLoadMoreEnabledBinding(recyclerView)));

            registry.RegisterFactory(new MvxCustomBindingFactory<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>("LoadMoreIsLoading",
                (recyclerView) => new CustomBinding.RecyclerViewLoadMoreIsLoadingBinding(recyclerView)));

            registry.RegisterFactory(new MvxCustomBindingFactory<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>("LoadMoreThreshold",
                (recyclerView) => new CustomBinding.RecyclerViewLoadMoreThresholdBinding(recyclerView)));
        }

        /// <summary>
        /// Builds the presenter over the widened view assemblies. It also registers the presenter
        /// as the IMvxAndroidViewPresenter singleton, so code that resolves that interface from the
        /// container gets this same instance.
        /// </summary>
        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var presenter = new CustomAndroidPresenter(AndroidViewAssemblies);
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            return presenter;
        }

        protected override ILoggerProvider CreateLogProvider()
        {
            return null;
        }

        protected override ILoggerFactory CreateLogFactory()
        {
            return null;
        }
    }
}
