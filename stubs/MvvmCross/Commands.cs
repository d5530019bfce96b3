// Stands in for MvvmCross's commands: IMvxCommand (plain and with a parameter), IMvxAsyncCommand,
// MvxCommand (plain and with a parameter), MvxAsyncCommand.
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<T> : IMvxCommand
    {
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public abstract class MvxCommandBase
    {
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute() => canExecute?.Invoke() ?? true;
        public bool CanExecute(object parameter) => CanExecute();

        public void Execute()
        {
            if (CanExecute())
                execute();
        }

        public void Execute(object parameter) => Execute();
    }

    /// <summary>Runs an action with the parameter it is executed with (the tapped row's item, for a list's ItemClick).</summary>
    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> execute;

        public MvxCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        /// <summary>
        /// This stub takes no can-execute function, so CanExecute is always true and Execute always
        /// runs the action, unlike MvvmCross's MvxCommand&lt;T&gt;, whose constructor also accepts
        /// an optional check on the parameter.
        /// </summary>
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute((T)parameter);
        public void Execute() => Execute(default(T));
    }

    /// <summary>
    /// Runs an asynchronous action; unless concurrent runs are allowed, it cannot execute while a
    /// run is still going.
    /// </summary>
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        private readonly bool allowConcurrentExecutions;
        private int running;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions)
        {
            this.allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public bool IsRunning => running > 0;

        protected bool CanStart(Func<bool> canExecute) => (allowConcurrentExecutions || !IsRunning) && (canExecute?.Invoke() ?? true);

        protected async Task Run(Func<Task> action)
        {
            Interlocked.Increment(ref running);
            RaiseCanExecuteChanged();
            try
            {
                await action();
            }
            finally
            {
                Interlocked.Decrement(ref running);
                RaiseCanExecuteChanged();
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> execute;
        private readonly Func<bool> canExecute;

        /// <summary>
        /// Only a Func&lt;Task&gt; is accepted here, so a run cannot be cancelled; MvvmCross's
        /// MvxAsyncCommand also has constructors taking a CancellationToken-aware function and a
        /// way to cancel the current run.
        /// </summary>
        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : base(allowConcurrentExecutions)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute() => CanStart(canExecute);
        public bool CanExecute(object parameter) => CanExecute();
        public Task ExecuteAsync(object parameter = null) => CanExecute() ? Run(execute) : Task.CompletedTask;
        public void Execute(object parameter) => ExecuteAsync(parameter);
        public void Execute() => Execute(null);
    }
}
