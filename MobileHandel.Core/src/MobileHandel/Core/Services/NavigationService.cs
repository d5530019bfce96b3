/*
 * Builds result-returning navigation on top of MvvmCross's plain navigation, while the plain
 * overloads pass straight through. A result navigation first obtains the view model, either given
 * or constructed by the IoC container from its type. It then attaches a new completion source and
 * awaits the plain navigation. After that it awaits the source, so the returned task finishes only
 * when the view model is closed. Close<TResult> completes the source with the result before
 * closing. Close completes it with null after closing, which has no effect when a result was
 * already set.
 */
using MobileHandel.Core.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// MvvmCross's navigation with results: a view model that hands back a result is shown with a
    /// fresh CloseCompletionSource, and the navigation ends with what Close&lt;TResult&gt; puts in
    /// it (null when the view model is closed without a result). The app registers no navigation
    /// paths, so navigating by path shows nothing and gives null.
    /// </summary>
    public class NavigationService : INavigationService
    {
        private readonly IMvxNavigationService navigationService;
        private readonly IMvxIoCProvider iocProvider;

        public NavigationService(IMvxNavigationService navigationService, IMvxIoCProvider iocProvider)
        {
            this.navigationService = navigationService;
            this.iocProvider = iocProvider;
        }

        /// <summary>
        /// This and the five overloads after it hand their arguments to MvvmCross unchanged and
        /// return whether it showed the view model.
        /// </summary>
        public Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => navigationService.Navigate(viewModel, presentationBundle, cancellationToken);

        public Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => navigationService.Navigate(viewModel, param, presentationBundle, cancellationToken);

        public Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => navigationService.Navigate(viewModelType, presentationBundle, cancellationToken);

        public Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            => navigationService.Navigate(viewModelType, param, presentationBundle, cancellationToken);

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel
            => navigationService.Navigate<TViewModel>(presentationBundle, cancellationToken);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TViewModel : IMvxViewModel<TParameter>
            => navigationService.Navigate<TViewModel, TParameter>(param, presentationBundle, cancellationToken);

        /// <summary>Closes the view model; one still waited on for a result ends with null.</summary>
        public async Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            // The close runs first. The source is then found by reflection on the runtime type,
            // because this overload only knows IMvxViewModel. A view model without that property,
            // or whose property is not a TaskCompletionSource<object>, is left alone.
            var closed = await navigationService.Close(viewModel, cancellationToken);
            (viewModel.GetType().GetProperty(nameof(IMvxViewModelResult<object>.CloseCompletionSource))?.GetValue(viewModel) as TaskCompletionSource<object>)?.TrySetResult(null);
            return closed;
        }

        public Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default) where TResult : class
        {
            // Set before closing, so the awaiting navigation receives this result. A source is
            // skipped when it is null, as on a view model never shown through this service.
            viewModel.CloseCompletionSource?.TrySetResult(result);
            return Close(viewModel, cancellationToken);
        }

        public Task<TResult> Navigate<TResult>(string path, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
            => Task.FromResult<TResult>(null);

        public Task<TResult> Navigate<TParameter, TResult>(string path, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
            => Task.FromResult<TResult>(null);

        /// <summary>
        /// The view model is built by the container from the type. A type that does not return
        /// TResult gives a completed null without navigating.
        /// </summary>
        public Task<TResult> Navigate<TResult>(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
            => iocProvider.IoCConstruct(viewModelType) is IMvxViewModelResult<TResult> viewModel
                ? Navigate(viewModel, presentationBundle, cancellationToken)
                : Task.FromResult<TResult>(null);

        /// <summary>
        /// Same as above, but the constructed view model must also take a TParameter; otherwise no
        /// navigation happens and the result is null.
        /// </summary>
        public Task<TResult> Navigate<TParameter, TResult>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
            => iocProvider.IoCConstruct(viewModelType) is IMvxViewModel<TParameter, TResult> viewModel
                ? Navigate(viewModel, param, presentationBundle, cancellationToken)
                : Task.FromResult<TResult>(null);

        /// <summary>
        /// The constraint makes the constructed object fit the cast. The call then goes to the
        /// instance overload, which sets up the completion source.
        /// </summary>
        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModelResult<TResult> where TResult : class
            => Navigate((IMvxViewModelResult<TResult>)iocProvider.IoCConstruct(typeof(TViewModel)), presentationBundle, cancellationToken);

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult> where TResult : class
            => Navigate((IMvxViewModel<TParameter, TResult>)iocProvider.IoCConstruct(typeof(TViewModel)), param, presentationBundle, cancellationToken);

        public async Task<TResult> Navigate<TResult>(IMvxViewModelResult<TResult> viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
        {
            // A fresh source on every navigation, so a source completed by an earlier close is
            // never reused. It is attached before navigating so that a close arriving during
            // navigation finds it.
            viewModel.CloseCompletionSource = new TaskCompletionSource<object>();
            // When MvvmCross did not show the view model, the result is null and the source is
            // never awaited.
            if (!await navigationService.Navigate(viewModel, presentationBundle, cancellationToken))
                return null;
            // Waits until Close or Close<TResult> completes the source. The cast throws if
            // something other than a TResult or null was set.
            return (TResult)await viewModel.CloseCompletionSource.Task;
        }

        public async Task<TResult> Navigate<TParameter, TResult>(IMvxViewModel<TParameter, TResult> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) where TResult : class
        {
            // Same sequence as the overload above, with the parameter passed on to MvvmCross.
            viewModel.CloseCompletionSource = new TaskCompletionSource<object>();
            if (!await navigationService.Navigate(viewModel, param, presentationBundle, cancellationToken))
                return null;
            return (TResult)await viewModel.CloseCompletionSource.Task;
        }
    }
}
