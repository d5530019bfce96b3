// Stands in for MvvmCross's application and app start (MvvmCross.ViewModels): IMvxApplication,
// MvxApplication with RegisterAppStart<TViewModel>, IMvxAppStart and MvxAppStart<TViewModel>, which
// navigates to the first view model once.
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }

        /// <summary>Names the view model the app opens with; the start itself comes from the launcher screen.</summary>
        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart>(() => new MvxAppStart<TViewModel>(Mvx.IoCProvider.Resolve<IMvxNavigationService>()));
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        private readonly IMvxNavigationService navigationService;
        private int started;

        public MvxAppStart(IMvxNavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        /// <summary>Navigates to the first view model; later calls do nothing.</summary>
        public Task StartAsync(object hint = null)
            => Interlocked.Exchange(ref started, 1) == 1 ? Task.CompletedTask : navigationService.Navigate<TViewModel>();
    }
}
