// Stands in for Acr.UserDialogs (dialogs on screen): each dialog is written to the console, and
// the answer is the next one that a caller queued in UserDialogs.Answers (a test or the host
// program); with nothing queued the positive button is taken.
using System.Collections.Concurrent;

namespace Acr.UserDialogs
{
    public enum InputType
    {
        Default,
        DecimalNumber
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; }
        public string Text { get; }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action = null)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; set; }
        public Action Action { get; set; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public List<ActionSheetOption> Options { get; set; } = new();
        public ActionSheetOption Cancel { get; set; }
        public ActionSheetOption Destructive { get; set; }
    }

    public interface IUserDialogs
    {
        Task AlertAsync(string message, string title = null, string okText = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);
        Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string text = null, InputType inputType = InputType.Default);
        /// <summary>Runs the action of the chosen option (an option, the cancel or the destructive one).</summary>
        IDisposable ActionSheet(ActionSheetConfig config);
        void ShowLoading(string title = null);
        void HideLoading();
        /// <summary>Shows the loading dialog until the returned handle is disposed.</summary>
        IDisposable Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true);
    }

    public static class UserDialogs
    {
        /// <summary>
        /// Answers in the order the dialogs come: a bool for a confirmation (true = OK), a string for
        /// a prompt (the text typed; null = cancel), a string for an action sheet (the text of the
        /// option pressed).
        /// </summary>
        public static ConcurrentQueue<object> Answers { get; } = new();

        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();

        /// <summary>Takes the app or activity the dialogs would show over; nothing to hook here.</summary>
        public static void Init(object context)
        {
        }

        internal static object NextAnswer(object positive) => Answers.TryDequeue(out var answer) ? answer : positive;
    }

    public class ConsoleUserDialogs : IUserDialogs
    {
        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            Write("Alert", title, message, okText ?? "OK");
            return Task.CompletedTask;
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            var ok = (bool)UserDialogs.NextAnswer(true);
            Write("Confirm", title, message, $"{okText ?? "OK"}/{cancelText ?? "Cancel"} -> {(ok ? "OK" : "Cancel")}");
            return Task.FromResult(ok);
        }

        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string text = null, InputType inputType = InputType.Default)
        {
            var answer = (string)UserDialogs.NextAnswer(text ?? "");
            Write("Prompt", title, message, answer == null ? "Cancel" : $"\"{answer}\"");
            return Task.FromResult(new PromptResult(answer != null, answer ?? ""));
        }

        public void ShowLoading(string title = null) => Write("Loading", title, null, null);

        public void HideLoading()
        {
        }

        public IDisposable Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true)
        {
            if (show)
                ShowLoading(title);
            return new Hide(this);
        }

        private sealed class Hide : IDisposable
        {
            private readonly ConsoleUserDialogs dialogs;

            public Hide(ConsoleUserDialogs dialogs) => this.dialogs = dialogs;

            public void Dispose() => dialogs.HideLoading();
        }

        public IDisposable ActionSheet(ActionSheetConfig config)
        {
            var first = config.Options.FirstOrDefault() ?? config.Destructive ?? config.Cancel;
            var text = (string)UserDialogs.NextAnswer(first?.Text);
            var chosen = config.Options.Append(config.Destructive).Append(config.Cancel).FirstOrDefault(o => o != null && o.Text == text);
            Write("ActionSheet", config.Title, config.Message, $"[{string.Join(", ", config.Options.Select(o => o.Text))}] -> {chosen?.Text}");
            chosen?.Action?.Invoke();
            return new Closed();
        }

        internal static void Write(string kind, string title, string message, string answer)
            => Console.WriteLine($"[{kind}] {(string.IsNullOrEmpty(title) ? "" : title + ": ")}{message} {answer}".TrimEnd());

        private sealed class Closed : IDisposable
        {
            public void Dispose() { }
        }
    }
}
