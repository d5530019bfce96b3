/*
 * Keeps invoices and their positions in the Realm store. Saving fills missing ids from NextId
 * inside the same write, so positions are linked to the invoice's final id. Removal deletes the
 * positions before the invoice. The ToSend query serves the send lists and the order lookup. The
 * paged list, the count and the sums all use Search, so they agree for the same word and filter.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The invoices in the Realm store with their positions. An invoice saved with Id 0 gets the
    /// next free Id, each new position the next free position Id. Invoices to send are those the
    /// worker is to send; the lists are newest first, searched in the number and the customer's
    /// name and filtered by the document filter.
    /// </summary>
    public class InvoiceDataAdapter : RealmDataAdapter<Invoice>, IInvoiceDataAdapter
    {
        /// <summary>
        /// The property body runs on every use, so each query sees what is stored at that moment.
        /// </summary>
        private IQueryable<Invoice> ToSend => Realm.All<Invoice>().Where(i => i.DocumentStatus == DocumentStatus.ToSend);

        public OperationState<List<Invoice>> GetByActionGuid(string actionGuid) => Run(() => Realm.All<Invoice>().Where(i => i.ActionGuid == actionGuid).ToList());

        /// <summary>
        /// Goes through Remove(List), so each invoice's positions are deleted with it.
        /// </summary>
        public OperationState RemoveAllByContractorId(int contractorId) => Remove(Realm.All<Invoice>().Where(i => i.ContractorId == contractorId).ToList());

        public OperationState RemoveInvoicePositionsByInvoiceId(int id) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                var invoice = realm.Find<Invoice>(id);
                // Deletes each position and then empties the list; the invoice itself stays, and
                // an unknown id does nothing.
                invoice?.Positions.ForEach(p => realm.Remove(p));
                invoice?.Positions.Clear();
            });
            return true;
        });

        /// <summary>
        /// Saves each invoice in its own write through InsertOrReplaceInvoice, in list order.
        /// </summary>
        public OperationState InsertOrReplaceAll(List<Invoice> models) => Run(() => { models.ForEach(m => InsertOrReplaceInvoice(m)); return true; });

        /// <summary>Synchronized invoices, but not over the ones still waiting to be sent.</summary>
        public OperationState InsertOrReplaceAllNotSend(List<Invoice> models)
            => InsertOrReplaceAll(models.Where(m => !Realm.All<Invoice>().Any(i => i.HMGuid == m.HMGuid && i.DocumentStatus == DocumentStatus.ToSend)).ToList());

        public OperationState<Invoice> GetInvoice(int invoiceId) => Get(invoiceId);

        public OperationState<Invoice> GetInvoiceByHMId(int hmId) => Run(() => Realm.All<Invoice>().FirstOrDefault(i => i.HMId == hmId));

        /// <summary>
        /// The page is cut from the full Search result, newest first, so it lines up with the count
        /// and the sums.
        /// </summary>
        public OperationState<List<Invoice>> GetAllInvoices(int startIndex, int count, string lastSearchedWord, DocumentFilterModel documentFilter)
            => Run(() => Search(lastSearchedWord, documentFilter).Skip(startIndex).Take(count).ToList());

        public OperationState<List<Invoice>> GetAllInvoices(int startIndex, int count, DocumentFilterModel documentFilter) => GetAllInvoices(startIndex, count, null, documentFilter);

        public OperationState<int> GetAllInvoicesCount(string lastSearchedWord, DocumentFilterModel documentFilter) => Run(() => Search(lastSearchedWord, documentFilter).Count());

        public OperationState<int> GetAllInvoicesCount(DocumentFilterModel documentFilter) => GetAllInvoicesCount(null, documentFilter);

        /// <summary>
        /// Only invoices with more than zero left to pay, for that exact contractor and buyer pair.
        /// </summary>
        public OperationState<List<Invoice>> GetAllUnpaidInvoicesByContractorIdAndBuyerId(int contractorId, int buyerId)
            => Run(() => Realm.All<Invoice>().Where(i => i.ContractorId == contractorId && i.BuyerId == buyerId && i.LeftToPay > 0m).ToList());

        /// <summary>
        /// Model is null when no invoice has that id, not an empty list.
        /// </summary>
        public OperationState<List<InvoicePosition>> GetPositionsByInvoiceId(int id) => Run(() => Realm.Find<Invoice>(id)?.Positions.ToList());

        public OperationState InsertOrReplaceInvoice(Invoice invoice, bool recursive = false, bool saveDimen = true) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // New ids are taken inside the write that stores them, against what is stored at
                // that moment.
                if (invoice.Id == 0)
                    invoice.Id = NextId<Invoice>(realm);
                // One NextId call serves all new positions: with 40 free and three new positions,
                // they get 40, 41 and 42, while positions that already have an id keep it.
                var nextPositionId = NextId<InvoicePosition>(realm);
                foreach (var position in invoice.Positions)
                {
                    if (position.Id == 0)
                        position.Id = nextPositionId++;
                    // Every position, new or old, is linked to the invoice's id, which is final by
                    // this point.
                    position.InvoiceId = invoice.Id;
                }
                // update: true replaces a stored invoice with the same key instead of adding a
                // second one.
                realm.Add(invoice, update: true);
            });
            return invoice;
        });

        /// <summary>
        /// Created, ToSend and SendingError all count as not sent, which is wider than the ToSend
        /// queue.
        /// </summary>
        public OperationState<List<Invoice>> GetNotSendedInvoices()
            => Run(() => Realm.All<Invoice>().Where(i => i.DocumentStatus == DocumentStatus.Created || i.DocumentStatus == DocumentStatus.ToSend || i.DocumentStatus == DocumentStatus.SendingError).ToList());

        public OperationState<string> GetInvoiceComment(int idInvoice) => Run(() => Realm.Find<Invoice>(idInvoice)?.Comment);

        public OperationState Remove(List<Invoice> models) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Each model is looked up again by Id in this Realm, so ids no longer stored are
                // skipped; positions are removed before their invoice.
                foreach (var invoice in models.Select(m => realm.Find<Invoice>(m.Id)).Where(i => i != null).ToList())
                {
                    invoice.Positions.ForEach(p => realm.Remove(p));
                    realm.Remove(invoice);
                }
            });
            return true;
        });

        public OperationState Remove(Invoice model) => Remove(new List<Invoice> { model });

        public OperationState<List<Invoice>> GetAllInvoicesToSend() => Run(() => ToSend.ToList());

        public OperationState<List<Invoice>> GetInvoicesToSendByContractor(int contractorId) => Run(() => ToSend.Where(i => i.ContractorId == contractorId).ToList());

        public OperationState<DocumentsArchiveSummary> GetInvoicesSums(string searchText, DocumentFilterModel documentFilter) => Run(() =>
        {
            var invoices = Search(searchText, documentFilter).ToList();
            // Sums every invoice Search finds, not just one page; OrderCount is the number found.
            return new DocumentsArchiveSummary { SumNet = invoices.Sum(i => i.NetValue), SumVat = invoices.Sum(i => i.VatValue), SumGross = invoices.Sum(i => i.GrossValue), OrderCount = invoices.Count };
        });

        public OperationState<DocumentsArchiveSummary> GetInvoicesSums(DocumentFilterModel documentFilter) => GetInvoicesSums(null, documentFilter);

        /// <summary>
        /// With documentId null, i.Id != null holds for every invoice, so any invoice the
        /// contractor has waiting counts; with an id, that invoice is left out.
        /// </summary>
        public OperationState<bool> IsAnyOtherInvoiceToSendByContractorId(int contractorId, int? documentId = null)
            => Run(() => ToSend.Any(i => i.ContractorId == contractorId && i.Id != documentId));

        public OperationState UpdateOrderDeliveryAddress(Invoice model, int deliveryAddressId) => Run(() => true);

        /// <summary>The invoices waiting to be sent that were issued for that order: id and number.</summary>
        public OperationState<Dictionary<int, string>> GetInvoiceForOrderInBuffer(Guid orderHMGuid)
            => Run(() => ToSend.Where(i => i.CopyFromDocumentGuid == orderHMGuid).ToDictionary(i => i.Id, i => i.Code));

        /// <summary>
        /// Loads every invoice into memory, filters by text and by the document filter, then sorts
        /// by issue date and then by id, both descending, so on the same date the larger id comes
        /// first.
        /// </summary>
        private IQueryable<Invoice> Search(string word, DocumentFilterModel filter)
        {
            // An empty phrase turns the text condition off. The stored number and customer name
            // are lowercased before Contains, and the phrase is used as CreateSearchPhase returns
            // it.
            var phrase = CreateSearchPhase(word);
            return Realm.All<Invoice>().ToList()
                .Where(i => phrase == "" || (i.Code ?? "").ToLower().Contains(phrase) || (i.Customer?.Name ?? "").ToLower().Contains(phrase))
                .Where(i => filter == null || filter.Matches(i.IssueDate, i.Customer?.Name))
                .OrderByDescending(i => i.IssueDate).ThenByDescending(i => i.Id).AsQueryable();
        }
    }
}
