/*
 * Stores and queries the contractors and buyers in the Realm store: lookup by key, the send queue
 * chosen by toSend or IsToUpdate, a paged search, and checks before deleting or editing. Several
 * queries call ToList on all contractors first, so their conditions run in memory as plain C#.
 * When a contractor gets a new id, its visits are moved from the old id to the new one.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The contractors and buyers on the device: the synchronized ones and those made here to be sent.</summary>
    public class ContractorDataAdapter : RealmDataAdapter<Contractor>, IContractorDataAdapter
    {
        /// <summary>
        /// Statuses that put a contractor in the send queue; the OnlyNotSent filter in
        /// GetContractors uses the same array.
        /// </summary>
        private static readonly ContractorSendStatus[] toSend = { ContractorSendStatus.New, ContractorSendStatus.NewContractor, ContractorSendStatus.Queue, ContractorSendStatus.SendingError, ContractorSendStatus.Failed };

        public OperationState<Contractor> GetContractor(int id) => Run(() => Realm.Find<Contractor>(id));

        public OperationState<Buyer> GetBuyer(int id) => Run(() => Realm.Find<Buyer>(id));

        public OperationState InsertOrReplaceWithChildren(List<Contractor> models) => InsertOrReplaceWithChildren<Contractor>(models);

        public OperationState InsertOrReplaceWithChildren(List<Buyer> models) => InsertOrReplaceWithChildren<Buyer>(models);

        /// <summary>
        /// Moves the visits of the old contractor id to model.Id in one write, so model must
        /// already carry its new Id.
        /// </summary>
        public OperationState UpdateDocumentsFromNewContractor(Contractor model, int oldContractorId, int oldBuyerId)
            => Run(() => { var realm = Realm; realm.Write(() => { foreach (var visit in realm.All<Visit>().Where(v => v.ContractorId == oldContractorId)) visit.ContractorId = model.Id; }); return true; });

        /// <summary>
        /// True only when no order and no visit refers to the contractor.
        /// </summary>
        public OperationState<bool> CanDeleteContractor(int contractorId)
            => Run(() => !Realm.All<Order>().Any(o => o.ContractorId == contractorId) && !Realm.All<Visit>().Any(v => v.ContractorId == contractorId));

        public OperationState DeleteContractor(int contractorId) => Run(() => { var realm = Realm; realm.Write(() => { var stored = realm.Find<Contractor>(contractorId); if (stored != null) realm.Remove(stored); }); return true; });

        public OperationState InsertContractor(Contractor model) => InsertOrReplace(model);

        public OperationState InsertContractor(Buyer model) => InsertOrReplace<Buyer>(model);

        /// <summary>
        /// IsToUpdate also admits contractors whose status lies outside toSend, such as
        /// SendCompleted.
        /// </summary>
        public OperationState<List<Contractor>> GetContractorsToSend() => Run(() => Realm.All<Contractor>().ToList().Where(c => toSend.Contains(c.ContractorSendStatus) || c.IsToUpdate).ToList());

        /// <summary>
        /// A contractor counts only if it is new or changed and its status is neither SendCompleted
        /// nor SendingSuccessful.
        /// </summary>
        public OperationState<List<Contractor>> GetNotSendedContractors() => Run(() => Realm.All<Contractor>().ToList().Where(c => c.ContractorSendStatus != ContractorSendStatus.SendCompleted && c.ContractorSendStatus != ContractorSendStatus.SendingSuccessful && (c.IsNew || c.IsToUpdate)).ToList());

        /// <summary>
        /// Contractors are searched first; the key is looked up among buyers only when no
        /// contractor has it.
        /// </summary>
        public OperationState<BaseContractorModel> GetContractorOrBuyerByPK(int contractorId) => Run(() => (BaseContractorModel)Realm.Find<Contractor>(contractorId) ?? Realm.Find<Buyer>(contractorId));

        public OperationState<List<Contractor>> GetContractors(int fromIndex, int count, SelectorContractorMode mode, ContractorFilterModel contractorFilter)
            => GetContractors(null, fromIndex, count, mode, contractorFilter);

        /// <summary>A page of the contractors by name whose name, code, tax number or address holds the phrase (any case), narrowed by the filter.</summary>
        public OperationState<List<Contractor>> GetContractors(string searchPhase, int fromIndex, int count, SelectorContractorMode mode, ContractorFilterModel contractorFilter)
            => Run(() =>
            {
                // A null filter acts as the default filter model.
                var filter = contractorFilter ?? new ContractorFilterModel();
                // A null phrase is passed on as an empty string; an empty trimmed phrase lets
                // every contractor through the text condition.
                var phrase = CreateSearchPhase(searchPhase ?? string.Empty).Trim();
                // Filters run in memory, then the list is sorted by name in the current culture
                // and paged: fromIndex 20 and count 20 return the 21st to 40th matches. The
                // unpaid-invoices filter also admits contractors with only expired invoices.
                return Realm.All<Contractor>().ToList()
                    .Where(c => phrase.Length == 0 || new[] { c.Name, c.Code, c.Nip, c.Address?.FullAddress }.Any(f => f != null && f.Contains(phrase, StringComparison.CurrentCultureIgnoreCase)))
                    .Where(c => !filter.OnlyWithUnpaidInvoices || c.HasUpaidInvoices || c.HasExiredInvoices)
                    .Where(c => !filter.OnlyWithExpiredInvoices || c.HasExiredInvoices)
                    .Where(c => !filter.OnlyNotSent || toSend.Contains(c.ContractorSendStatus))
                    .OrderBy(c => c.Name, StringComparer.CurrentCulture)
                    .Skip(fromIndex).Take(count).ToList();
            });

        /// <summary>
        /// True when another contractor names this id as its buyer; a contractor whose BuyerId is
        /// its own id does not count.
        /// </summary>
        public OperationState<bool> CheckContractorIsBuyer(int contractorId) => Run(() => Realm.All<Contractor>().Any(c => c.BuyerId == contractorId && c.Id != contractorId));

        /// <summary>
        /// Counts every contractor with that BuyerId, including one whose own id equals buyerId.
        /// </summary>
        public OperationState<int> GetBuyerContractorsCount(int buyerId) => Run(() => Realm.All<Contractor>().Count(c => c.BuyerId == buyerId));

        /// <summary>The stored contractors, other than this one, that have its tax number.</summary>
        public OperationState<List<ContractorEditValidateModel>> VerifyUniqueContractor(BaseContractorModel model)
            => Run(() => Realm.All<Contractor>().ToList().Where(c => c.Id != model.Id && !string.IsNullOrEmpty(model.Nip) && c.Nip == model.Nip).Select(c => new ContractorEditValidateModel()).ToList());
    }
}
