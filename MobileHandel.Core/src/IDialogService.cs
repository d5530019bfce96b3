/*
 * Declares the app's dialog contract in two styles: void overloads that hand the user's answer to
 * an Action, and Task-returning overloads that the caller awaits for the answer. Each kind of
 * dialog (confirm, message, input, action list) comes as one full overload with button texts and a
 * styleId, plus shorter forms. Date, time and decimal pickers exist only in the awaited style. The
 * one member with a body forwards its decimal input call to the seven-parameter overload with no
 * minimum or maximum bound.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces
{
    public interface IDialogService
    {
        public void ConfirmDialog(string message, string title = "", string okText = "OK", string cancelText = "ANULUJ", Action<bool> onAction = null);
        public void ConfirmYesNoDialog(string message, string title = "", string okText = "Tak", string cancelText = "Nie", Action onActionYes = null, Action onActionNo = null);
        public void ConfirmYesNoDialog(string message, Action onActionYes = null, Action onActionNo = null);
        /// <summary>
        /// A call with a message and one action binds here rather than to the overload above,
        /// because C# prefers the candidate that needs no default filled in for an omitted
        /// parameter.
        /// </summary>
        public void ConfirmYesNoDialog(string message, Action onActionYes = null);
        /// <summary>
        /// Takes Acr.UserDialogs ActionSheetOption entries directly, with optional cancel and
        /// destructive buttons, each paired with its own Action.
        /// </summary>
        public void ActionSheetDialog(List<Acr.UserDialogs.ActionSheetOption> shhetList, string title, string message = "", string cancelText = "", Action cancelAction = null, string destructText = "", Action desctructAction = null);
        public void ConfirmDialog(string message, string title, string okText, string cancelText, int styleId, bool useYesNo, Action<bool> onAction);
        public void ConfirmDialog(string message, string okText, string cancelText, bool useYesNo, Action<bool> onAction);
        public void ConfirmDialog(string message, string title, Action<bool> onAction);
        public void ConfirmDialog(string message, bool useYesNo, Action<bool> onAction);
        /// <summary>
        /// The lambda's shape picks the overload: ConfirmDialog(msg, ok =&gt; ...) binds here and
        /// receives a bool, while ConfirmDialog(msg, () =&gt; ...) binds to the Action overload
        /// below.
        /// </summary>
        public void ConfirmDialog(string message, Action<bool> onAction);
        public void ConfirmDialog(string message, string title, Action onConfirm);
        public void ConfirmDialog(string message, Action onConfirm);

        public void MessageDialog(string message, string title, string okText, int styleId, Action? okAction = null);
        public void MessageDialog(string message, string title, Action okAction = null);
        public void MessageDialog(string message, Action okAction = null);

        public void InputDialog(string message, string title, string okText, string cancelText, int styleId, Action<Acr.UserDialogs.PromptResult> onAction);
        public void InputDialog(string message, string title, string okText, string cancelText, Action<Acr.UserDialogs.PromptResult> onAction);
        public void InputDialog(string message, string title, Action<Acr.UserDialogs.PromptResult> onAction);
        public void InputDialog(string message, Action<Acr.UserDialogs.PromptResult> onAction);


        public void ActionsDialog(string title, List<GridItem> actions, bool cancelable = true);
        public void ActionsDialog(List<GridItem> actions, bool cancelable = true);

        public void ShowPicture(byte[] bytes);


        public Task<bool> ConfirmDialogAsync(string message, string title, string okText, string cancelText, int styleId, bool useYesNo);
        public Task<bool> ConfirmDialogAsync(string message, string okText, string cancelText, bool useYesNo);
        public Task<bool> ConfirmDialogAsync(string message, string title);
        public Task<bool> ConfirmDialogAsync(string message, bool useYesNo);
        public Task<bool> ConfirmDialogAsync(string message);

        public Task MessageDialogAsync(string message, string title, int styleId, string okText = "OK");
        /// <summary>
        /// MessageDialogAsync(msg, "Info") binds to the next overload, not this one, so "Info"
        /// becomes okText, since that overload needs no default filled in; to set a title, also
        /// pass okText or write title: "Info".
        /// </summary>
        public Task MessageDialogAsync(string message, string title, string okText = "OK");
        public Task MessageDialogAsync(string message, string okText = "OK");

        /// <summary>
        /// This is the fullest input overload and the only one that takes both text and styleId;
        /// every input overload returns the Acr.UserDialogs PromptResult.
        /// </summary>
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, string title, string text, string okText, string cancelText, Acr.UserDialogs.InputType inputType, int styleId);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, string title, string okText, string cancelText, Acr.UserDialogs.InputType inputType, int styleId);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, string title, string okText, string cancelText);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, string title);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, Acr.UserDialogs.InputType inputType);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message, string text, Acr.UserDialogs.InputType inputType);
        public Task<Acr.UserDialogs.PromptResult> InputDialogAsync(string message);

        public Task<GridItem> ActionsDialogAsync(string title, List<GridItem> actions);
        public Task<GridItem> ActionsDialogAsync(List<GridItem> actions);

        /// <summary>
        /// The generic forms return GridItem&lt;T&gt; typed by the list passed in, so no cast is
        /// needed; only this form takes a Place gravity.
        /// </summary>
        public Task<GridItem<T>> ActionsDialogAsync<T>(string title, List<GridItem<T>> actions, Place gravity);
        public Task<GridItem<T>> ActionsDialogAsync<T>(string title, List<GridItem<T>> actions);
        public Task<GridItem<T>> ActionsDialogAsync<T>(List<GridItem<T>> actions);

        /// <summary>
        /// Every parameter is optional, and cancelable is false unless set.
        /// </summary>
        public Task<bool> AcceptAsync(string title = null, string message = null, string acceptText = null, string buttonText = null, bool cancelable = false);

        public Task<DateTime?> DatePickerDialogAsync(string title);
        public Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText);
        public Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText, DateTime minimumDate);
        public Task<DateTime?> DatePickerDialogAsync(DateTime minimumDate, DateTime selectedDate);
        /// <summary>
        /// Both bounds are nullable here, so either one can stay open; the result is DateTime?, so
        /// callers must handle null.
        /// </summary>
        public Task<DateTime?> DatePickerDialogAsync(DateTime? minimumDate, DateTime? maximumDate, DateTime selectedDate);
        public Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText, DateTime? minimumDate, DateTime? maximumDate, DateTime? selectedDate);

        public Task<TimeSpan?> TimePickerDialogAsync(TimeSpan? selectedTime = null);

        /// <summary>
        /// decimalFormat defaults to the .NET format G29, which drops a decimal's trailing zeros,
        /// so 2.5000m prints as 2.5; round defaults to 4, and the result is nullable.
        /// </summary>
        public Task<decimal?> InputDecimalDialogAsync(string message, string title = "", int round = 4, decimal? minValue = null, decimal? maxValue = null, decimal? defalutValue = null, string decimalFormat = "G29");

        /// <summary>A number typed in, rounded to round places, shown with decimalFormat; shownDecimals only describes the field.</summary>
        public Task<decimal?> InputDecimalDialogAsync(string message, string title, int round, int shownDecimals, decimal? defalutValue, string decimalFormat)
            => InputDecimalDialogAsync(message, title, round, null, null, defalutValue, decimalFormat);
    }
}
