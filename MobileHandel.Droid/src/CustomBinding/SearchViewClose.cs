/*
 * Connects a SearchView's Close event to a view-model command. The handler is attached when the
 * binding is built, and the command arrives later through SetValueImpl.
 */
using System.Windows.Input;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Runs the bound command when the search view is closed.
    /// </summary>
    public class SearchViewClose : MvxAndroidTargetBinding<SearchView, ICommand>
    {
        private ICommand command;

        public SearchViewClose(SearchView searchView) : base(searchView)
        {
            searchView.Close += OnEvent;
        }

        private void OnEvent(object sender, SearchView.CloseEventArgs e)
        {
            // Until a command is bound, or while it refuses, closing runs nothing. The command
            // gets no parameter.
            if (command?.CanExecute(null) == true)
            {
                command.Execute(null);
            }
        }

        protected override void SetValueImpl(SearchView searchView, ICommand value)
        {
            command = value;
        }

        protected override void Dispose(bool isDisposing)
        {
            // Detaching on dispose stops the view from calling into this binding once it is gone.
            if (isDisposing && Target != null)
            {
                Target.Close -= OnEvent;
            }
            base.Dispose(isDisposing);
        }
    }
}
