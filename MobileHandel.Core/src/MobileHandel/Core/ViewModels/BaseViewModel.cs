/*
 * Derives from MvvmCross's MvxViewModel and backs each shared service with a private field that
 * stays null until its property is first read, then holds the instance taken from Mvx.IoCProvider.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>
    /// Base of every screen's view model. It holds the services that the screens read through
    /// their view model; each one is taken from the app's container on first use, so a view model
    /// needs only its own services in its constructor.
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel
    {
        /// <summary>
        /// Caches for the properties below; null means the service has not been resolved yet.
        /// </summary>
        private IResourceService resourceService;
        private IPreferencesService preferencesService;
        private IDialogService dialogService;
        private INavigationService navigationService;
        private IDevicePermissionService devicePermissionService;
        private IExceptionLogDataAdapter exceptionLogDataAdapter;
        private ILogService logService;
        private IMobileUsersRepository mobileUsersRepository;
        private IMobileHandelRepository mobileHandelRepository;

        /// <summary>
        /// Takes no arguments, so subclasses get the shared services only through the properties.
        /// </summary>
        protected BaseViewModel()
        {
        }

        /// <summary>
        /// The first read resolves and stores the service; later reads return that same instance.
        /// If Resolve throws, nothing is stored and the next read tries again.
        /// </summary>
        public IResourceService ResourceService => resourceService ?? (resourceService = Mvx.IoCProvider.Resolve<IResourceService>());
        public IPreferencesService PreferencesService => preferencesService ?? (preferencesService = Mvx.IoCProvider.Resolve<IPreferencesService>());
        public IDialogService DialogService => dialogService ?? (dialogService = Mvx.IoCProvider.Resolve<IDialogService>());
        public INavigationService NavigationService => navigationService ?? (navigationService = Mvx.IoCProvider.Resolve<INavigationService>());
        public IDevicePermissionService DevicePermissionService => devicePermissionService ?? (devicePermissionService = Mvx.IoCProvider.Resolve<IDevicePermissionService>());
        public IExceptionLogDataAdapter ExceptionLogDataAdapter => exceptionLogDataAdapter ?? (exceptionLogDataAdapter = Mvx.IoCProvider.Resolve<IExceptionLogDataAdapter>());
        public ILogService LogService => logService ?? (logService = Mvx.IoCProvider.Resolve<ILogService>());
        public IMobileUsersRepository MobileUsersRepository => mobileUsersRepository ?? (mobileUsersRepository = Mvx.IoCProvider.Resolve<IMobileUsersRepository>());
        public IMobileHandelRepository MobileHandelRepository => mobileHandelRepository ?? (mobileHandelRepository = Mvx.IoCProvider.Resolve<IMobileHandelRepository>());
    }
}
