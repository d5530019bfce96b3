/*
 * Wraps IUserDialogs into confirm, alert, prompt, action sheet, date, time and number dialogs. The
 * overloads fall through to a few Task-returning forms, and those call the user dialogs. The
 * callback forms pass those tasks to Then, which awaits them and then runs the action. Action
 * sheets report their pick through a TaskCompletionSource in Pick. Dates, times and numbers are
 * typed into a text prompt and parsed with the current culture.
 */
using System.Globalization;
using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The app's dialogs on the user dialogs of the device. The callback forms run their action with
    /// the answer once the dialog closes; the Task forms return it. The style id and the gravity
    /// are the look of the dialog on Android and change nothing of its answer.
    /// </summary>
    public class DialogService : IDialogService
    {
        /// <summary>
        /// These texts replace okText and cancelText whenever useYesNo is true and are the default
        /// buttons of the short yes/no overloads.
        /// </summary>
        private const string Yes = "Tak";
        private const string No = "Nie";
        private readonly IUserDialogs userDialogs;

        public DialogService(IUserDialogs userDialogs)
        {
            this.userDialogs = userDialogs;
        }

        /// <summary>
        /// Returns at once; onAction runs later with true for OK and false for cancel, and a null
        /// action shows the dialog and drops the answer.
        /// </summary>
        public void ConfirmDialog(string message, string title = "", string okText = "OK", string cancelText = "ANULUJ", Action<bool> onAction = null)
            => Then(ConfirmDialogAsync(message, title, okText, cancelText, 0, false), onAction);

        /// <summary>
        /// The answer picks which action runs; a null one for that answer only closes the dialog.
        /// </summary>
        public void ConfirmYesNoDialog(string message, string title = "", string okText = "Tak", string cancelText = "Nie", Action onActionYes = null, Action onActionNo = null)
            => Then(ConfirmDialogAsync(message, title, okText, cancelText, 0, false), ok => (ok ? onActionYes : onActionNo)?.Invoke());

        public void ConfirmYesNoDialog(string message, Action onActionYes = null, Action onActionNo = null) => ConfirmYesNoDialog(message, "", Yes, No, onActionYes, onActionNo);

        /// <summary>
        /// Without onActionNo, answering No only closes the dialog.
        /// </summary>
        public void ConfirmYesNoDialog(string message, Action onActionYes = null) => ConfirmYesNoDialog(message, "", Yes, No, onActionYes, null);

        /// <summary>
        /// A null list gives a sheet with no options, and an empty cancel or destructive text
        /// leaves that button out, so its action can't run.
        /// </summary>
        public void ActionSheetDialog(List<ActionSheetOption> shhetList, string title, string message = "", string cancelText = "", Action cancelAction = null, string destructText = "", Action desctructAction = null)
            => userDialogs.ActionSheet(new ActionSheetConfig
            {
                Title = title,
                Message = message,
                Options = shhetList ?? new List<ActionSheetOption>(),
                Cancel = string.IsNullOrEmpty(cancelText) ? null : new ActionSheetOption(cancelText, cancelAction),
                Destructive = string.IsNullOrEmpty(destructText) ? null : new ActionSheetOption(destructText, desctructAction)
            });

        /// <summary>
        /// useYesNo true replaces okText and cancelText with Tak and Nie in ConfirmDialogAsync.
        /// </summary>
        public void ConfirmDialog(string message, string title, string okText, string cancelText, int styleId, bool useYesNo, Action<bool> onAction)
            => Then(ConfirmDialogAsync(message, title, okText, cancelText, styleId, useYesNo), onAction);

        public void ConfirmDialog(string message, string okText, string cancelText, bool useYesNo, Action<bool> onAction)
            => Then(ConfirmDialogAsync(message, okText, cancelText, useYesNo), onAction);

        public void ConfirmDialog(string message, string title, Action<bool> onAction) => Then(ConfirmDialogAsync(message, title), onAction);

        public void ConfirmDialog(string message, bool useYesNo, Action<bool> onAction) => Then(ConfirmDialogAsync(message, useYesNo), onAction);

        public void ConfirmDialog(string message, Action<bool> onAction) => Then(ConfirmDialogAsync(message), onAction);

        /// <summary>
        /// onConfirm runs only for OK; cancel does nothing.
        /// </summary>
        public void ConfirmDialog(string message, string title, Action onConfirm) => Then(ConfirmDialogAsync(message, title), ok => { if (ok) onConfirm?.Invoke(); });

        public void ConfirmDialog(string message, Action onConfirm) => ConfirmDialog(message, "", onConfirm);

        /// <summary>
        /// okAction runs after the alert is dismissed.
        /// </summary>
        public void MessageDialog(string message, string title, string okText, int styleId, Action? okAction = null)
            => Then(MessageDialogAsync(message, title, styleId, okText), okAction);

        public void MessageDialog(string message, string title, Action okAction = null) => Then(MessageDialogAsync(message, title, "OK"), okAction);

        public void MessageDialog(string message, Action okAction = null) => Then(MessageDialogAsync(message), okAction);

        /// <summary>
        /// onAction gets the PromptResult on cancel too, with Ok false, so the action must check Ok
        /// before using Text.
        /// </summary>
        public void InputDialog(string message, string title, string okText, string cancelText, int styleId, Action<PromptResult> onAction)
            => Then(InputDialogAsync(message, title, okText, cancelText, InputType.Default, styleId), onAction);

        public void InputDialog(string message, string title, string okText, string cancelText, Action<PromptResult> onAction)
            => Then(InputDialogAsync(message, title, okText, cancelText), onAction);

        public void InputDialog(string message, string title, Action<PromptResult> onAction) => Then(InputDialogAsync(message, title), onAction);

        public void InputDialog(string message, Action<PromptResult> onAction) => Then(InputDialogAsync(message), onAction);

        /// <summary>Each entry runs its ClickAction when picked; an entry without one only closes the dialog.</summary>
        public void ActionsDialog(string title, List<GridItem> actions, bool cancelable = true)
            => userDialogs.ActionSheet(new ActionSheetConfig
            {
                Title = title,
                Options = actions.Select(a => new ActionSheetOption(a.Title, a.ClickAction)).ToList()
            });

        /// <summary>
        /// The same sheet with a null title.
        /// </summary>
        public void ActionsDialog(List<GridItem> actions, bool cancelable = true) => ActionsDialog(null, actions, cancelable);

        /// <summary>
        /// Shows an alert whose text is the byte count, for example 2048 bytes gives [2048 B]; null
        /// shows nothing and the alert is not awaited.
        /// </summary>
        public void ShowPicture(byte[] bytes)
        {
            if (bytes != null)
                userDialogs.AlertAsync($"[{bytes.Length} B]");
        }

        /// <summary>
        /// Every confirm overload ends here; the task gives true when the OK or Yes button is
        /// pressed. Example: useYesNo true with okText Save still shows Tak and Nie.
        /// </summary>
        public Task<bool> ConfirmDialogAsync(string message, string title, string okText, string cancelText, int styleId, bool useYesNo)
            => userDialogs.ConfirmAsync(message, title, useYesNo ? Yes : okText, useYesNo ? No : cancelText);

        public Task<bool> ConfirmDialogAsync(string message, string okText, string cancelText, bool useYesNo)
            => ConfirmDialogAsync(message, null, okText, cancelText, 0, useYesNo);

        /// <summary>
        /// Fills the buttons with OK and ANULUJ and turns Yes/No off.
        /// </summary>
        public Task<bool> ConfirmDialogAsync(string message, string title) => ConfirmDialogAsync(message, title, "OK", "ANULUJ", 0, false);

        public Task<bool> ConfirmDialogAsync(string message, bool useYesNo) => ConfirmDialogAsync(message, null, "OK", "ANULUJ", 0, useYesNo);

        public Task<bool> ConfirmDialogAsync(string message) => ConfirmDialogAsync(message, false);

        /// <summary>
        /// The three alert forms complete when the alert is dismissed; the last one passes a null
        /// title.
        /// </summary>
        public Task MessageDialogAsync(string message, string title, int styleId, string okText = "OK") => userDialogs.AlertAsync(message, title, okText);

        public Task MessageDialogAsync(string message, string title, string okText = "OK") => userDialogs.AlertAsync(message, title, okText);

        public Task MessageDialogAsync(string message, string okText = "OK") => userDialogs.AlertAsync(message, null, okText);

        /// <summary>
        /// Every prompt overload ends here; text is the value already in the field when the prompt
        /// opens.
        /// </summary>
        public Task<PromptResult> InputDialogAsync(string message, string title, string text, string okText, string cancelText, InputType inputType, int styleId)
            => userDialogs.PromptAsync(message, title, okText, cancelText, text, inputType);

        public Task<PromptResult> InputDialogAsync(string message, string title, string okText, string cancelText, InputType inputType, int styleId)
            => InputDialogAsync(message, title, null, okText, cancelText, inputType, styleId);

        public Task<PromptResult> InputDialogAsync(string message, string title, string okText, string cancelText)
            => InputDialogAsync(message, title, null, okText, cancelText, InputType.Default, 0);

        public Task<PromptResult> InputDialogAsync(string message, string title) => InputDialogAsync(message, title, "OK", "ANULUJ");

        /// <summary>
        /// These two give no title; the second prefills text, which the other short forms leave
        /// empty.
        /// </summary>
        public Task<PromptResult> InputDialogAsync(string message, InputType inputType) => InputDialogAsync(message, null, null, "OK", "ANULUJ", inputType, 0);

        public Task<PromptResult> InputDialogAsync(string message, string text, InputType inputType) => InputDialogAsync(message, null, text, "OK", "ANULUJ", inputType, 0);

        public Task<PromptResult> InputDialogAsync(string message) => InputDialogAsync(message, InputType.Default);

        /// <summary>The picked entry (its ClickAction run), or null when none was picked.</summary>
        public Task<GridItem> ActionsDialogAsync(string title, List<GridItem> actions) => Pick(title, actions);

        public Task<GridItem> ActionsDialogAsync(List<GridItem> actions) => Pick(null, actions);

        /// <summary>
        /// The typed overloads return the picked entry as its own type, since Pick is generic over
        /// the item type.
        /// </summary>
        public Task<GridItem<T>> ActionsDialogAsync<T>(string title, List<GridItem<T>> actions, Place gravity) => Pick(title, actions);

        public Task<GridItem<T>> ActionsDialogAsync<T>(string title, List<GridItem<T>> actions) => Pick(title, actions);

        public Task<GridItem<T>> ActionsDialogAsync<T>(List<GridItem<T>> actions) => Pick(null, actions);

        /// <summary>
        /// A null acceptText or buttonText falls back to OK or ANULUJ; the task gives true for
        /// accept.
        /// </summary>
        public Task<bool> AcceptAsync(string title = null, string message = null, string acceptText = null, string buttonText = null, bool cancelable = false)
            => userDialogs.ConfirmAsync(message, title, acceptText ?? "OK", buttonText ?? "ANULUJ");

        /// <summary>
        /// These overloads fill the missing arguments with OK, ANULUJ and null bounds and
        /// selection, then meet in the full form below.
        /// </summary>
        public Task<DateTime?> DatePickerDialogAsync(string title) => DatePickerDialogAsync(title, "OK", "ANULUJ", null, null, null);

        public Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText) => DatePickerDialogAsync(title, okText, cancelText, null, null, null);

        public Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText, DateTime minimumDate)
            => DatePickerDialogAsync(title, okText, cancelText, minimumDate, null, null);

        public Task<DateTime?> DatePickerDialogAsync(DateTime minimumDate, DateTime selectedDate) => DatePickerDialogAsync(null, "OK", "ANULUJ", minimumDate, null, selectedDate);

        public Task<DateTime?> DatePickerDialogAsync(DateTime? minimumDate, DateTime? maximumDate, DateTime selectedDate)
            => DatePickerDialogAsync(null, "OK", "ANULUJ", minimumDate, maximumDate, selectedDate);

        /// <summary>The date typed, or null when cancelled, unreadable or outside the range.</summary>
        public async Task<DateTime?> DatePickerDialogAsync(string title, string okText, string cancelText, DateTime? minimumDate, DateTime? maximumDate, DateTime? selectedDate)
        {
            // The title is both the prompt's message and its title; the selected date is prefilled
            // in the culture's short date pattern.
            var result = await userDialogs.PromptAsync(title, title, okText, cancelText, selectedDate?.ToString("d", CultureInfo.CurrentCulture));
            if (!result.Ok || !DateTime.TryParse(result.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date))
                return null;
            // A comparison with a null bound is false, so a missing bound limits nothing. Example:
            // with the minimum on the 5th, typing the 4th gives null; the time of day is dropped.
            return date.Date < minimumDate?.Date || date.Date > maximumDate?.Date ? null : date.Date;
        }

        /// <summary>
        /// The prompt has no message and is prefilled as hours and minutes, so 9:05 shows as 09:05;
        /// cancel or text that won't parse gives null.
        /// </summary>
        public async Task<TimeSpan?> TimePickerDialogAsync(TimeSpan? selectedTime = null)
        {
            var result = await userDialogs.PromptAsync(null, text: selectedTime?.ToString(@"hh\:mm"));
            return result.Ok && TimeSpan.TryParse(result.Text, CultureInfo.CurrentCulture, out var time) ? time : null;
        }

        /// <summary>The number typed, rounded; null when cancelled, unreadable or outside the range.</summary>
        public async Task<decimal?> InputDecimalDialogAsync(string message, string title = "", int round = 4, decimal? minValue = null, decimal? maxValue = null, decimal? defalutValue = null, string decimalFormat = "G29")
        {
            // The default is prefilled in decimalFormat, and G29 drops trailing zeros, so 2.50
            // shows as 2.5 with the culture's separator.
            var result = await userDialogs.PromptAsync(message, title, "OK", "ANULUJ", defalutValue?.ToString(decimalFormat, CultureInfo.CurrentCulture), InputType.DecimalNumber);
            if (!result.Ok || !decimal.TryParse(result.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var value))
                return null;
            // Rounding comes before the range check, so 4.99996 with round 4 becomes 5.0000 and
            // passes a maximum of 5.
            value = Math.Round(value, round);
            return value < minValue || value > maxValue ? null : value;
        }

        /// <summary>
        /// The task completes with the picked entry after its ClickAction has run, or with null on
        /// ANULUJ; TrySetResult keeps a second callback from throwing.
        /// </summary>
        private Task<TItem> Pick<TItem>(string title, List<TItem> actions) where TItem : GridItem
        {
            var picked = new TaskCompletionSource<TItem>();
            userDialogs.ActionSheet(new ActionSheetConfig
            {
                Title = title,
                Options = actions.Select(a => new ActionSheetOption(a.Title, () => { a.ClickAction?.Invoke(); picked.TrySetResult(a); })).ToList(),
                Cancel = new ActionSheetOption("ANULUJ", () => picked.TrySetResult(null))
            });
            return picked.Task;
        }

        /// <summary>
        /// async void: the caller gets nothing to await, and the action runs as the continuation
        /// once the dialog's task completes.
        /// </summary>
        private static async void Then<T>(Task<T> dialog, Action<T> action)
        {
            var answer = await dialog;
            action?.Invoke(answer);
        }

        private static async void Then(Task dialog, Action action)
        {
            await dialog;
            action?.Invoke();
        }
    }
}
