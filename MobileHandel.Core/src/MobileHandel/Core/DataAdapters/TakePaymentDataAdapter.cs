/*
 * Stores the payments taken, together with their items. New payments and items are numbered inside
 * the write that stores them, and a search string is set before the payment is added. Removing a
 * payment runs in one write: it strips the payment's entries from every invoice, deletes its
 * items, then deletes the payment. Search loads all payments into memory, filters and sorts them
 * there, and hands the result back as an IQueryable. Paging, counting and sums all build on that
 * result.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The payments taken, in the Realm store with the invoice parts they pay. A payment saved with
    /// Id 0 gets the next free Id, each new part the next free part Id. The lists are newest first,
    /// searched in the number and the contractor's name and filtered by the document filter. A
    /// payment removed leaves the invoices it paid.
    /// </summary>
    public class TakePaymentDataAdapter : RealmDataAdapter<TakePayment>, ITakePaymentDataApdater
    {
        /// <summary>
        /// Built again on each access, so each caller gets a fresh query over payments waiting to
        /// be sent.
        /// </summary>
        private IQueryable<TakePayment> ToSend => Realm.All<TakePayment>().Where(p => p.DocumentStatus == DocumentStatus.WaitingForSend);

        public OperationState<List<TakePayment>> GetAllTakePaymentsToSend() => Run(() => ToSend.ToList());

        public OperationState<List<TakePayment>> GetTakePaymentsToSendByContractor(int contractorId) => Run(() => ToSend.Where(p => p.ContractorId == contractorId).ToList());

        public OperationState<List<TakePayment>> GetAllTakePayments(int indexFrom, int count, string searchText, DocumentFilterModel documentFilter)
            => Run(() => Search(searchText, documentFilter).Skip(indexFrom).Take(count).ToList());

        public OperationState<int> GetAllTakePaymentsCount(string searchText, DocumentFilterModel documentFilter) => Run(() => Search(searchText, documentFilter).Count());

        public OperationState RemoveTakePayment(int id) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // A missing payment throws inside the Write, so no change is committed and the
                // caller gets IsCorrect false.
                var payment = realm.Find<TakePayment>(id) ?? throw new KeyNotFoundException($"TakePayment {id} not found");
                // Every stored invoice is scanned. Only Payments entries carrying this payment's
                // Id are removed; the invoices themselves stay.
                foreach (var invoice in realm.All<Invoice>().ToList())
                    invoice.Payments.RemoveAll(p => p.TakePaymentId == id);
                // The items are deleted before the payment that holds them.
                payment.Items.ForEach(i => realm.Remove(i));
                realm.Remove(payment);
            });
            return true;
        });

        public OperationState<TakePayment> GetTakePayment(int id) => Get(id);

        /// <summary>
        /// Loads every payment and compares the Guid's default text form ordinally, so the text
        /// must match it exactly, case included.
        /// </summary>
        public OperationState<TakePayment> GetTakePaymentByGuid(string guid) => Run(() => Realm.All<TakePayment>().ToList().FirstOrDefault(p => p.HMGuid.ToString() == guid));

        public OperationState InsertOrRelpaceTakePayment(TakePayment takePayment) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                if (takePayment.Id == 0)
                    takePayment.Id = NextId<TakePayment>(realm);
                // Computed once and then counted up. With highest stored item Id 10, items with
                // ids 0, 0 and 4 end up as 11, 12 and 4.
                var nextItemId = NextId<TakePaymentItem>(realm);
                foreach (var item in takePayment.Items)
                {
                    if (item.Id == 0)
                        item.Id = nextItemId++;
                    // Each item is pointed at the payment, whether it is new or already stored.
                    item.TakePaymentId = takePayment.Id;
                }
                // The code and the buyer's name, lowercased. With no buyer the text is the code
                // followed by a space.
                takePayment.SearchString = $"{takePayment.GlobalCode} {takePayment.Buyer?.Name}".ToLowerInvariant();
                realm.Add(takePayment, update: true);
            });
            return takePayment;
        });

        public OperationState<DocumentsArchiveSummary> GetTakePaymentsSums(string lastSearchedWord, DocumentFilterModel documentFilter) => Run(() =>
        {
            var payments = Search(lastSearchedWord, documentFilter).ToList();
            // Gross sum and count over all matches of the search, not one page.
            return new DocumentsArchiveSummary { SumGross = payments.Sum(p => p.GrossValue), OrderCount = payments.Count };
        });

        /// <summary>
        /// Each payment is stored in its own write, through InsertOrRelpaceTakePayment.
        /// </summary>
        public OperationState InsertOrReplaceAll(List<TakePayment> models) => Run(() => { models.ForEach(m => InsertOrRelpaceTakePayment(m)); return true; });

        /// <summary>
        /// Anything not Sent counts, including WaitingForSend.
        /// </summary>
        public OperationState<List<TakePayment>> GetNotSentPayments() => Run(() => Realm.All<TakePayment>().Where(p => p.DocumentStatus != DocumentStatus.Sent).ToList());

        private IQueryable<TakePayment> Search(string word, DocumentFilterModel filter)
        {
            var phrase = CreateSearchPhase(word);
            // An empty phrase keeps every payment, and a null filter skips the date and name
            // check. The sort is by issue date, then Id, both descending.
            return Realm.All<TakePayment>().ToList()
                .Where(p => phrase == "" || (p.GlobalCode ?? "").ToLower().Contains(phrase) || (p.Buyer?.Name ?? "").ToLower().Contains(phrase))
                .Where(p => filter == null || filter.Matches(p.IssueDate, p.Buyer?.Name))
                .OrderByDescending(p => p.IssueDate).ThenByDescending(p => p.Id).AsQueryable();
        }
    }
}
