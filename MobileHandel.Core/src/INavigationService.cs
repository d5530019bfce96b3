using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// This marks a view model that yields a TResult on close. CloseCompletionSource is typed
    /// object, not TResult, so readers must cast the value back.
    /// </summary>
    public interface IMvxViewModelResult<TResult> : IMvxViewModel
    {
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }

    /// <summary>
    /// It adds result-returning Navigate overloads to the MvvmCross service. Every TResult is
    /// limited to reference types.
    /// </summary>
    public interface INavigationService : IMvxNavigationService
    {
        /// <summary>
        /// The shared TResult ties the result to the view model's declared result type, so the
        /// compiler rejects a value of another type.
        /// </summary>
        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>Navigate to a resource by providing resource path</summary>
        /// <param name="path">URI path. Supports paths with name, request or entry type. \\npath://main \\npath://new?param1=blah \\npath://edit?lookup={guid} \\npath://main.submenu</param>
        /// <param name="presentationBundle">Optional bundle to define how to present resource</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Task to await</returns>
        /// <returns> Zwraca Task, w którym można uzyskać Result czyli dane zwracane z okna
        /// </returns>
        Task<TResult> Navigate<TResult>(string path,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>
        /// This is the path overload above plus a parameter passed to the target.
        /// </summary>
        Task<TResult> Navigate<TParameter, TResult>(string path,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>Navigate to a resource by providing type of the viewModel</summary>
        /// <param name="viewModelType">type of viewModel</param>
        /// <param name="presentationBundle">Optional bundle to define how to present resource</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Task to await</returns>
        /// <returns> Zwraca Task, w którym można uzyskać Result czyli dane zwracane z okna
        /// </returns>
        Task<TResult> Navigate<TResult>(
            Type viewModelType,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>
        /// This is the type overload above plus a parameter passed to the target.
        /// </summary>
        Task<TResult> Navigate<TParameter, TResult>(
            Type viewModelType,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>
        /// TViewModel must implement this file's IMvxViewModelResult&lt;TResult&gt;.
        /// </summary>
        Task<TResult> Navigate<TViewModel, TResult>(
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken))
            where TViewModel : IMvxViewModelResult<TResult> where TResult : class;

        /// <summary>
        /// Here TViewModel must instead implement MvvmCross's IMvxViewModel&lt;TParameter,
        /// TResult&gt;, so the two generic forms accept different view models.
        /// </summary>
        Task<TResult> Navigate<TViewModel, TParameter, TResult>(
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken))
            where TViewModel : IMvxViewModel<TParameter, TResult> where TResult : class;

        /// <summary>Navigate to a resource by providing viewModel</summary>
        /// <param name="viewModel">viewModel</param>
        /// <param name="presentationBundle">Optional bundle to define how to present resource</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Task to await</returns>
        /// <returns> Zwraca Task, w którym można uzyskać Result czyli dane zwracane z okna
        /// </returns>
        Task<TResult> Navigate<TResult>(
            IMvxViewModelResult<TResult> viewModel,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;

        /// <summary>
        /// This takes an existing view model instance plus a parameter. TParameter must match the
        /// view model's declared parameter type.
        /// </summary>
        Task<TResult> Navigate<TParameter, TResult>(
            IMvxViewModel<TParameter, TResult> viewModel,
            TParameter param,
            IMvxBundle presentationBundle = null,
            CancellationToken cancellationToken = default(CancellationToken)) where TResult : class;
    }
}
