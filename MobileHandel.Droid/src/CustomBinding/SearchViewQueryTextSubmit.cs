/*
 * Connects a SearchView's submit event to a view-model command. The handler is attached at
 * construction, and the command is stored when the binding sets its value.
 */
using System.Windows.Input;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Runs the bound command with the query when the search is submitted.
    /// </summary>
    public class SearchViewQueryTextSubmit : MvxAndroidTargetBinding<SearchView, ICommand>
    {
        private ICommand command;

        public SearchViewQueryTextSubmit(SearchView searchView) : base(searchView)
        {
            searchView.QueryTextSubmit += OnEvent;
        }

        private void OnEvent(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            // The submitted query is the parameter for both CanExecute and Execute. With no
            // command bound, submitting does nothing here.
            if (command?.CanExecute(e.Query) == true)
            {
                command.Execute(e.Query);
            }
        }

        protected override void SetValueImpl(SearchView searchView, ICommand value)
        {
            command = value;
        }

        protected override void Dispose(bool isDisposing)
        {
            // Unsubscribed on dispose so the view no longer holds this binding.
            if (isDisposing && Target != null)
            {
                Target.QueryTextSubmit -= OnEvent;
            }
            base.Dispose(isDisposing);
        }
    }
}
