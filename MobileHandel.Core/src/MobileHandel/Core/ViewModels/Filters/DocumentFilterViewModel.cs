/*
 * Prepare copies the incoming filter into bindable text fields, so edits never touch the caller's
 * model. Apply reads both date texts back through TryReadDate, where an empty field counts as no
 * bound. Only a readable, ordered range closes the screen, and it closes with a new model that
 * keeps the original's Id, UserId and SearchMode.
 */
using System.Globalization;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.Filters;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Filters
{
    /// <summary>
    /// Edits a copy of a document list's filter: the issue dates from and to (yyyy-MM-dd, either
    /// may stay empty) and a part of the contractor's name. Apply hands the copy back marked
    /// edited, unless a date can't be read or the range ends before it starts; Clear empties it;
    /// leaving hands back nothing.
    /// </summary>
    public class DocumentFilterViewModel : BaseViewModel, IMvxViewModel<DocumentFilterModel, DocumentFilterModel>, IMvxViewModelResult<DocumentFilterModel>
    {
        /// <summary>
        /// Prepare formats with this pattern and TryReadDate parses with it, accepting this exact
        /// pattern only.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd";
        private DocumentFilterModel filter;
        private string dateFromText;
        private string dateToText;
        private string contractorName;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public string DateFromText { get => dateFromText; set => SetProperty(ref dateFromText, value); }

        public string DateToText { get => dateToText; set => SetProperty(ref dateToText, value); }

        public string ContractorName { get => contractorName; set => SetProperty(ref contractorName, value); }

        public IMvxAsyncCommand ApplyCommand => new MvxAsyncCommand(Apply);

        public IMvxCommand ClearCommand => new MvxCommand(() => DateFromText = DateToText = ContractorName = null);

        public void Prepare(DocumentFilterModel parameter)
        {
            // A null parameter starts from an empty filter, so the Id, UserId and SearchMode
            // copied in Apply keep their defaults.
            filter = parameter ?? new DocumentFilterModel();
            DateFromText = filter.DateFrom?.ToString(DateFormat);
            DateToText = filter.DateTo?.ToString(DateFormat);
            ContractorName = filter.ContractorName;
        }

        private async Task Apply()
        {
            // The || short-circuits: when the from text can't be read, the to text is not parsed.
            // An empty field passes as null.
            if (!TryReadDate(DateFromText, out var from) || !TryReadDate(DateToText, out var to))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("filterWrongDate"), "OK");
                return;
            }

            // Comparing nullable dates gives false when either side is null, so a range open at
            // one end passes. A from on the 10th and a to on the 1st of the same month is refused.
            if (from > to)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("filterDateFromAfterDateTo"), "OK");
                return;
            }

            // A blank name becomes null and any other is trimmed, so " abc " filters as "abc".
            await NavigationService.Close(this, new DocumentFilterModel
            {
                Id = filter.Id, UserId = filter.UserId, SearchMode = filter.SearchMode, IsEdited = true,
                DateFrom = from, DateTo = to, ContractorName = string.IsNullOrWhiteSpace(ContractorName) ? null : ContractorName.Trim()
            });
        }

        private static bool TryReadDate(string text, out DateTime? date)
        {
            date = null;
            // Empty or whitespace means no bound and counts as success, with a null date.
            if (string.IsNullOrWhiteSpace(text))
                return true;
            // The exact parse allows no surrounding spaces, hence the Trim. A single-digit month
            // or day is refused.
            var read = DateTime.TryParseExact(text.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value);
            // On failure the date is left null, so no partly read value reaches Apply.
            date = read ? value : null;
            return read;
        }
    }
}
