/*
 * Receipt queries and writes on top of the generic Realm adapter. Status queries split receipts
 * into the ones still to be sent and the confirmed ones. A full synchronization deletes the
 * confirmed receipts, then stores each incoming receipt through InsertOrReplaceRecipt, which
 * numbers it and links its positions to its Id. The private Search feeds both the paged archive
 * list and the archive sums, so both see the same matches in the same order.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Extensions;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The receipts with their positions. The lists show the newest first; a search phrase is
    /// looked for in the number and the contractor's name.
    /// </summary>
    public class ReciptDataAdapter : RealmDataAdapter<Recipt>, IReciptDataAdapter
    {
        /// <summary>
        /// Compares the Guid's default text form with an ordinal string comparison, so the given
        /// text must match that form exactly, including letter case.
        /// </summary>
        public OperationState<List<Recipt>> GetByActionGuid(string actionGuid) => Run(() => Realm.All<Recipt>().Where(r => r.HMGuid.ToString() == actionGuid).ToList());

        public OperationState<Recipt> GetReciptById(int id) => Get(id);

        /// <summary>
        /// Everything not Confirmed counts, so this includes the NotSent and Error receipts and any
        /// other status.
        /// </summary>
        public OperationState<List<Recipt>> GetNotSendedRecipts() => Run(() => Realm.All<Recipt>().Where(r => r.DocumentStatus != DocumentStatus.Confirmed).ToList());

        /// <summary>
        /// Clears every stored receipt first. If that fails, its state is returned and nothing is
        /// inserted.
        /// </summary>
        public OperationState RemoveAndInsertAll(List<Recipt> models)
        {
            var removed = RemoveAll();
            return removed.IsCorrect ? InsertOrReplaceAll(models, true) : removed;
        }

        public OperationState Remove(List<Recipt> models) => RemoveAll(models);

        /// <summary>A full synchronization drops the receipts that are no longer sent back, but keeps the unsent ones.</summary>
        public OperationState InsertOrReplaceAll(List<Recipt> models, bool isFullSynch)
            => Run(() =>
            {
                // Only Confirmed receipts are dropped. Unconfirmed local ones stay, and an
                // incoming receipt with the same Id replaces the stored one.
                if (isFullSynch)
                    RemoveAll(Realm.All<Recipt>().Where(r => r.DocumentStatus == DocumentStatus.Confirmed).ToList());
                models.ForEach(m => InsertOrReplaceRecipt(m));
                return true;
            });

        /// <summary>
        /// Narrower than GetNotSendedRecipts: only NotSent and Error qualify.
        /// </summary>
        public OperationState<List<Recipt>> GetAllReciptsToSend() => Run(() => Realm.All<Recipt>().Where(r => r.DocumentStatus == DocumentStatus.NotSent || r.DocumentStatus == DocumentStatus.Error).ToList());

        /// <summary>
        /// Filters by contractor in memory, on the list the send query already loaded.
        /// </summary>
        public OperationState<List<Recipt>> GetReciptsToSendByContractor(int contractorId) => Run(() => GetAllReciptsToSend().Model.Where(r => r.ContractorId == contractorId).ToList());

        /// <summary>
        /// A receipt counts as fiscalized once it carries an HMId above 0.
        /// </summary>
        public OperationState<bool> IsAnyFiscalizedRecipt(int contractorId) => Run(() => Realm.All<Recipt>().Any(r => r.ContractorId == contractorId && r.HMId > 0));

        /// <summary>
        /// The base Remove deletes by Id in its own write. A missing id is no error.
        /// </summary>
        public OperationState RemoveRecipt(int id) => Run(() => { var stored = Realm.Find<Recipt>(id); if (stored != null) Remove(stored); return true; });

        /// <summary>
        /// A missing receipt leaves nothing to clear, and the answer is still true.
        /// </summary>
        public OperationState RemoveReciptPositionsByReciptId(int id)
            => Run(() => { var realm = Realm; realm.Write(() => realm.Find<Recipt>(id)?.Items.Clear()); return true; });

        /// <summary>
        /// The Model is null both when the receipt is missing and when it has no comment.
        /// </summary>
        public OperationState<string> GetReciptComment(int idRecipt) => Run(() => Realm.Find<Recipt>(idRecipt)?.Comment);

        /// <summary>
        /// Pages the search result: indexFrom 20 and count 20 give the 21st to 40th newest matches.
        /// </summary>
        public OperationState<List<ReceiptDocumentModel>> GetReciptsAndFastSale(int indexFrom, int count, string searchText, DocumentFilterModel DocumentFilterd)
            => Run(() => Search(searchText).Skip(indexFrom).Take(count).Select(r => r.ToDocumentRow()).ToList());

        public OperationState<DocumentsArchiveSummary> GetAllReciptsSums(string searchText, DocumentFilterModel DocumentFilterd)
            => Run(() =>
            {
                // Sums every match of the search, not one page.
                var recipts = Search(searchText).ToList();
                return new DocumentsArchiveSummary { OrderCount = recipts.Count, SumNet = recipts.Sum(r => r.NetValue), SumVat = recipts.Sum(r => r.VatValue), SumGross = recipts.Sum(r => r.GrossValue) };
            });

        /// <summary>
        /// Both date bounds are inclusive. A dateEnd at midnight leaves out receipts issued later
        /// that same day, e.g. 10:00 on the end date.
        /// </summary>
        public OperationState<List<ReceiptDocumentModel>> GetAllRecipts(int indexFrom, int count, int recipientId, DateTime dateStart, DateTime dateEnd)
            => Run(() => Realm.All<Recipt>().Where(r => r.ContractorId == recipientId && r.IssueDate >= dateStart && r.IssueDate <= dateEnd)
                .OrderByDescending(r => r.IssueDate).Skip(indexFrom).Take(count).Select(r => r.ToDocumentRow()).ToList());

        /// <summary>Stores the receipt under the next id when it has none, and its positions with it.</summary>
        public OperationState InsertOrReplaceRecipt(Recipt recipt, bool inTransaction = false, bool saveDimen = true, bool recursive = false)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    // The Id is set before the positions copy it, so a new receipt's positions
                    // point at its real Id, not 0.
                    if (recipt.Id == 0)
                        recipt.Id = NextId<Recipt>(realm);
                    recipt.Items.ForEach(i => i.ReciptId = recipt.Id);
                    realm.Add(recipt, update: true);
                });
                return recipt;
            });

        /// <summary>
        /// The first receipt with that Guid, or a null Model when none is stored.
        /// </summary>
        public OperationState<Recipt> GetByHMGuid(Guid firstDocumentGuid) => Run(() => Realm.All<Recipt>().FirstOrDefault(r => r.HMGuid == firstDocumentGuid));

        public OperationState<Dictionary<int, string>> GetReceiptForOrderInBuffer(Guid orderHMGuid) => Run(() => new Dictionary<int, string>());

        private IEnumerable<Recipt> Search(string searchText)
        {
            var phrase = CreateSearchPhase(searchText);
            // An empty phrase matches every receipt, since Contains("") is true. A receipt without
            // a customer is matched on its number alone.
            return Realm.All<Recipt>().Where(r => (r.Number ?? "").ToLowerInvariant().Contains(phrase) || (r.Customer == null ? "" : r.Customer.Name ?? "").ToLowerInvariant().Contains(phrase))
                .OrderByDescending(r => r.IssueDate).ThenByDescending(r => r.Id);
        }
    }
}
