// Stands in for MvvmCross's navigation: IMvxNavigationService and MvxNavigationService (by view-model
// type or instance), and IMvxViewDispatcher, through which the view layer shows and closes views.
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Views
{
    /// <summary>The view layer: finds and shows the view of a request, closes the view of a view model.</summary>
    public interface IMvxViewDispatcher
    {
        Task<bool> ShowViewModel(MvxViewModelRequest request);
        Task<bool> CloseViewModel(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default);
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Builds the view model through the IoC container (constructor injection), prepares it with the
    /// parameter, starts Initialize and hands it to the view dispatcher. With no dispatcher registered
    /// there is no view layer, and showing and closing report success.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        protected IMvxIoCProvider IoCProvider { get; }
        protected IMvxViewDispatcher ViewDispatcher { get; }

        public MvxNavigationService(IMvxIoCProvider iocProvider, IMvxViewDispatcher viewDispatcher = null)
        {
            IoCProvider = iocProvider;
            ViewDispatcher = viewDispatcher;
        }

        public virtual Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            viewModel.Prepare();
            return Show(viewModel, presentationBundle);
        }

        public virtual Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
        {
            viewModel.Prepare();
            viewModel.Prepare(param);
            return Show(viewModel, presentationBundle);
        }

        public virtual Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => Navigate((IMvxViewModel)IoCProvider.IoCConstruct(viewModelType), presentationBundle, cancellationToken);

        public virtual Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => Navigate((IMvxViewModel<TParameter>)IoCProvider.IoCConstruct(viewModelType), param, presentationBundle, cancellationToken);

        public virtual Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
            => Navigate(typeof(TViewModel), presentationBundle, cancellationToken);

        public virtual Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>
            => Navigate(typeof(TViewModel), param, presentationBundle, cancellationToken);

        public virtual Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
            => ViewDispatcher?.CloseViewModel(viewModel) ?? Task.FromResult(true);

        protected virtual Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            // Initialize runs while the view comes up, as the screens load their data in it.
            viewModel.Initialize();
            return ViewDispatcher?.ShowViewModel(new MvxViewModelInstanceRequest(viewModel, presentationBundle)) ?? Task.FromResult(true);
        }
    }
}
