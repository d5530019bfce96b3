// Stands in for MvvmCross's Android platform: the setup (MvxAndroidSetup), the application that
// runs it (MvxAndroidApplication), the activities (MvxActivity, whose layout binds to its view
// model, and MvxStartActivity), the presenter that turns a view-model request into an intent for
// the view of the same name (MvxAndroidViewPresenter, CreateIntentForRequest), and the view-model
// loader of a started view.
using System.Collections.Concurrent;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Plugin;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup
    {
        /// <summary>The setup that initialised last; its application is the app's context.</summary>
        public static MvxAndroidSetup Instance { get; private set; }

        public Application ApplicationContext { get; private set; }

        public bool IsInitialized { get; private set; }

        /// <summary>Where views are looked up by name: the app's assembly (the setup's).</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

        public void PlatformInitialize(Application application) => ApplicationContext = application;

        /// <summary>
        /// Runs the start in MvvmCross's order: container, first-chance registrations, logging,
        /// plug-ins, the core app, presenter and navigation, binding targets, value converters (by
        /// name from the app's, the core's and the loaded plug-ins' assemblies), the app's Initialize.
        /// </summary>
        public virtual void Initialize()
        {
            Instance = this;
            var ioc = MvxIoCProvider.Initialize();
            InitializeFirstChance(ioc);

            CreateLogFactory();
            CreateLogProvider();

            var pluginManager = new MvxPluginManager(ioc);
            ioc.RegisterSingleton<IMvxPluginManager>(pluginManager);
            LoadPlugins(pluginManager);

            var app = CreateApp(ioc);
            ioc.RegisterSingleton(app);

            var presenter = CreateViewPresenter();
            ioc.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewDispatcher(presenter));
            ioc.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();

            var registry = new MvxTargetBindingFactoryRegistry();
            ioc.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);
            FillTargetFactories(registry);

            var converters = new MvxValueConverterRegistry();
            converters.Fill(new[] { GetType().Assembly, app.GetType().Assembly }.Concat(pluginManager.LoadedPlugins.Select(p => p.Assembly)));
            ioc.RegisterSingleton(converters);

            app.Initialize();
            InitializeLastChance(ioc);
            IsInitialized = true;
        }

        protected abstract IMvxApplication CreateApp(IMvxIoCProvider iocProvider);

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider) { }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider) { }

        public virtual void LoadPlugins(IMvxPluginManager pluginManager) { }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) { }

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        protected virtual ILoggerProvider CreateLogProvider() => null;

        protected virtual ILoggerFactory CreateLogFactory() => null;
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication
    {
        protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => (IMvxApplication)iocProvider.IoCConstruct(typeof(TApplication));
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxAndroidView
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public abstract class MvxAndroidApplication : Application
    {
        protected MvxAndroidApplication() { }

        protected MvxAndroidApplication(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>The app's Application: its OnCreate creates the setup and runs it.</summary>
    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication
        where TMvxAndroidSetup : Core.MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication
    {
        protected MvxAndroidApplication() { }

        protected MvxAndroidApplication(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnCreate()
        {
            base.OnCreate();
            var setup = new TMvxAndroidSetup();
            setup.PlatformInitialize(this);
            setup.Initialize();
        }
    }

    /// <summary>
    /// An activity bound to a view model: it takes the one of its intent, tells it its lifecycle and
    /// shows its layouts with their views bound to it.
    /// </summary>
    public abstract class MvxActivity : AndroidX.AppCompat.App.AppCompatActivity, IMvxAndroidView
    {
        private IMvxViewModel viewModel;

        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public MvxAndroidBindingContext BindingContext { get; }

        public IMvxViewModel ViewModel
        {
            get => viewModel;
            set => BindingContext.DataContext = viewModel = value;
        }

        public override void SetContentView(int layoutResID) => SetContentView(BindingContext.BindingInflate(layoutResID));

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ViewModel ??= MvxViewModelLoader.Load(Intent, GetType());
            ViewModel?.ViewCreated();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppearing();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        protected override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext.ClearAllBindings();
            base.OnDestroy();
        }
    }

    /// <summary>The launcher: shows its layout, makes sure the setup ran, then starts the app's first view model.</summary>
    public abstract class MvxStartActivity : MvxActivity
    {
        private readonly int resourceId;

        protected MvxStartActivity(int resourceId)
        {
            this.resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(resourceId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (Core.MvxAndroidSetup.Instance?.IsInitialized != true)
                throw new InvalidOperationException("The setup has not run: the app's Application.OnCreate starts it");
            Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
        }
    }

    /// <summary>Finds the view model of a started view: the request the presenter put in its intent, or one built by name.</summary>
    public static class MvxViewModelLoader
    {
        internal const string ExtraKey = "MvxLaunchData";
        private static readonly ConcurrentDictionary<string, MvxViewModelRequest> requests = new();

        internal static string Store(MvxViewModelRequest request)
        {
            var key = Guid.NewGuid().ToString("N");
            requests[key] = request;
            return key;
        }

        public static IMvxViewModel Load(Intent intent, Type viewType)
        {
            var key = intent?.GetStringExtra(ExtraKey);
            var request = key != null && requests.TryRemove(key, out var stored) ? stored : null;
            if (request is MvxViewModelInstanceRequest instanceRequest)
                return instanceRequest.ViewModelInstance;
            var viewModelType = request?.ViewModelType ?? MvxViewLookup.ViewModelTypeOf(viewType);
            if (viewModelType == null)
                return null;
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            viewModel.Prepare();
            viewModel.Initialize();
            return viewModel;
        }
    }

    /// <summary>
    /// Views and view models are paired by the view model a view names as its type argument, else by
    /// name: CalendarWeekView shows CalendarWeekViewModel.
    /// </summary>
    public static class MvxViewLookup
    {
        public static Type ViewTypeOf(Type viewModelType, IEnumerable<Assembly> viewAssemblies)
        {
            var name = viewModelType.Name.EndsWith("Model") ? viewModelType.Name[..^"Model".Length] : viewModelType.Name;
            var views = viewAssemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            return views.FirstOrDefault(t => DeclaredViewModel(t) == viewModelType) ?? views.FirstOrDefault(t => t.Name == name);
        }

        /// <summary>The view model type that a view names as its base's type argument (MvxActivity&lt;TViewModel&gt;).</summary>
        private static Type DeclaredViewModel(Type viewType)
        {
            for (var type = viewType.BaseType; type != null; type = type.BaseType)
                if (type.IsGenericType && type.GetGenericArguments() is [var argument] && typeof(IMvxViewModel).IsAssignableFrom(argument))
                    return argument;
            return null;
        }

        public static Type ViewModelTypeOf(Type viewType)
            => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } })
                .FirstOrDefault(t => t.Name == viewType.Name + "Model" && typeof(IMvxViewModel).IsAssignableFrom(t) && !t.IsAbstract);
    }

    internal class MvxAndroidViewDispatcher : IMvxViewDispatcher
    {
        private readonly IMvxAndroidViewPresenter presenter;

        public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter)
        {
            this.presenter = presenter;
        }

        public Task<bool> ShowViewModel(MvxViewModelRequest request) => presenter.Show(request);

        public Task<bool> CloseViewModel(IMvxViewModel viewModel) => presenter.Close(viewModel);
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Shows a request by starting the activity of the view model's name; closes by finishing it, or,
    /// for a view model closed before its view was created, by finishing the view once it is.
    /// </summary>
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        private readonly List<Assembly> androidViewAssemblies;
        private readonly List<WeakReference<Activity>> shown = new();
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<IMvxViewModel, object> closedBeforeShown = new();

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            this.androidViewAssemblies = androidViewAssemblies.ToList();
        }

        protected Context CurrentContext => (Context)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? Core.MvxAndroidSetup.Instance?.ApplicationContext;

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            // A fragment's view model is shown in its host activity, an activity's by starting it.
            lock (shown)
                if (Views.Fragments.MvxTabLayoutPresenter.TryShow(request, androidViewAssemblies, shown.Select(w => w.TryGetTarget(out var a) ? a : null).Where(a => a != null)
                    .Append(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as Activity).Where(a => a != null).ToList()))
                    return Task.FromResult(true);
            var intent = CreateIntentForRequest(request);
            CurrentContext.StartActivity(intent);
            if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is Activity activity)
            {
                lock (shown) shown.Add(new WeakReference<Activity>(activity));
                // A view model closed while its view was still being started: the view goes now that it is created.
                if (activity is IMvxAndroidView { ViewModel: { } viewModel } && closedBeforeShown.Remove(viewModel))
                    activity.Finish();
            }
            return Task.FromResult(true);
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            Activity activity = null;
            lock (shown)
                activity = shown.Select(w => w.TryGetTarget(out var a) ? a : null)
                    .LastOrDefault(a => a is IMvxAndroidView view && view.ViewModel == viewModel && !a.IsFinishing);
            if (activity == null)
                closedBeforeShown.AddOrUpdate(viewModel, null);
            activity?.Finish();
            return Task.FromResult(activity != null);
        }

        /// <summary>An intent for the view of the request's view model, carrying the request, in a new task.</summary>
        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            var viewType = MvxViewLookup.ViewTypeOf(request.ViewModelType, androidViewAssemblies)
                ?? throw new KeyNotFoundException($"Could not find view for {request.ViewModelType.FullName}");
            var intent = new Intent(CurrentContext, viewType);
            intent.PutExtra(MvxViewModelLoader.ExtraKey, MvxViewModelLoader.Store(request));
            intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }
    }
}
