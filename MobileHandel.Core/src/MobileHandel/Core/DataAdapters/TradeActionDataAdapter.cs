/*
 * Queries, pages and deletes trade actions by document status, contractor, date and a search word.
 * The Actions property is typed as IEnumerable, so every Where, Count, sort and paging step on it
 * runs in memory through LINQ to Objects, not as a Realm query. Filtered joins the document filter
 * with a case-insensitive text match. The list and count methods share it, so a page and its total
 * agree.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The trade actions done at contractors; one marked Sending waits for the merchandising
    /// worker, one not sent or refused waits for the user to send it.
    /// </summary>
    public class TradeActionDataAdapter : RealmDataAdapter<TradeAction>, ITradeActionDataAdapter
    {
        /// <summary>
        /// Typing the Realm results as IEnumerable selects the Enumerable operators, which
        /// enumerate the objects in memory.
        /// </summary>
        private IEnumerable<TradeAction> Actions => Realm.All<TradeAction>();

        public OperationState<List<TradeAction>> GetAllTradeActionsToSend() => Run(() => Actions.Where(a => a.DocumentStatus == DocumentStatus.Sending).ToList());

        public OperationState<List<TradeAction>> GetTradeActionsToSendByContractor(int contractorId) => Run(() => Actions.Where(a => a.DocumentStatus == DocumentStatus.Sending && a.ContractorId == contractorId).ToList());

        /// <summary>
        /// Only NotSent and Error, which are not the Sending ones returned above.
        /// </summary>
        public OperationState<List<TradeAction>> GetNotSendedMerchandisings() => Run(() => Actions.Where(a => a.DocumentStatus == DocumentStatus.NotSent || a.DocumentStatus == DocumentStatus.Error).ToList());

        /// <summary>
        /// Everything except Confirmed and Canceled.
        /// </summary>
        public OperationState<List<TradeAction>> GetAllBeforeSync() => Run(() => Actions.Where(a => a.DocumentStatus != DocumentStatus.Confirmed && a.DocumentStatus != DocumentStatus.Canceled).ToList());

        public OperationState<List<MerchandisingActionModel>> GetTradeActionList(int startIndex, int count, DocumentFilterModel documentFilter) => GetTradeActionList(startIndex, count, null, documentFilter);

        public OperationState<List<MerchandisingActionModel>> GetTradeActionList(int startIndex, int count, string lastSearchedWord, DocumentFilterModel documentFilter)
            => Run(() => Filtered(lastSearchedWord, documentFilter).OrderByDescending(a => a.Date).Skip(startIndex).Take(count)
                .Select(a => new MerchandisingActionModel { Id = a.Id, CustomerName = a.Customer?.Name, Date = a.Date, Description = a.Description, DocumentStatus = a.DocumentStatus }).ToList());

        public OperationState<int> GetTradeActionCount(DocumentFilterModel documentFilter) => GetTradeActionCount(null, documentFilter);

        public OperationState<int> GetTradeActionCount(string lastSearchedWord, DocumentFilterModel documentFilter) => Run(() => Filtered(lastSearchedWord, documentFilter).Count());

        /// <summary>
        /// A null or blank word skips the text check, and a null filter skips the filter check.
        /// Otherwise the trimmed word is searched case-insensitively, in the current culture, in
        /// the customer name and the description joined by a space. For example, "abc" matches the
        /// description "ABCD".
        /// </summary>
        private IEnumerable<TradeAction> Filtered(string word, DocumentFilterModel filter) => Actions.Where(a => (filter == null || filter.Matches(a.Date, a.Customer?.Name))
            && (string.IsNullOrWhiteSpace(word) || $"{a.Customer?.Name} {a.Description}".Contains(word.Trim(), StringComparison.CurrentCultureIgnoreCase)));

        /// <summary>
        /// A missing id is no error.
        /// </summary>
        public OperationState RemoveTradeAction(int id) => Run(() => { var realm = Realm; realm.Write(() => { var stored = realm.Find<TradeAction>(id); if (stored != null) realm.Remove(stored); }); return true; });

        public OperationState<List<TradeAction>> GetTradeActionForContractor(int contractorId, int fromIndex, int visibleThreshold)
            => Run(() => Actions.Where(a => a.ContractorId == contractorId).OrderByDescending(a => a.Date).Skip(fromIndex).Take(visibleThreshold).ToList());

        public OperationState<int> GetCountByContractor(int v) => Run(() => Actions.Count(a => a.ContractorId == v));

        public OperationState RemoveArchiveTradeActions(int userId, DateTime fromDate)
            => Run(() => { var realm = Realm; realm.Write(() => realm.All<TradeAction>().Where(a => a.DocumentStatus == DocumentStatus.Confirmed && a.Date < fromDate).ToList().ForEach(realm.Remove)); return true; });

        public OperationState<List<TradeActionItem>> GetByTradeActionId(int id) => Run(() => Realm.All<TradeActionItem>().Where(i => i.TradeActionId == id).ToList());

        /// <summary>
        /// Find gives a null Model, not an error, when the id is missing.
        /// </summary>
        public OperationState<TradeAction> GetById(int id) => Find(id);

        /// <summary>
        /// A missing action is ignored, and the result is still true.
        /// </summary>
        public OperationState UpdatePictureForAction(int id, byte[] value) => Run(() => { var realm = Realm; realm.Write(() => { if (realm.Find<TradeAction>(id) is { } stored) stored.Picture = value; }); return true; });
    }
}
