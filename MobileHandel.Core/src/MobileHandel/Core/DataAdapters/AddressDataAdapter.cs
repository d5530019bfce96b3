/*
 * Reads and writes the contractors' delivery addresses in the Realm store, each query wrapped in
 * Run so callers get an OperationState. An address is found by local id, by HMId, or by an exact
 * match of all its fields within one contractor. The send queue is chosen by the toSend statuses.
 * Whether an order still points at an address is a separate query from its removal.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Models;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The contractors' delivery addresses; one made or changed on the device waits to be sent
    /// (new, or refused the last time) until the back office took it.
    /// </summary>
    public class AddressDataAdapter : RealmDataAdapter<DeliveryAddress>, IAddressDataAdapter
    {
        /// <summary>
        /// The statuses that put an address in the send queue; both GetDeliveryAddressesToSend and
        /// the per-contractor variant filter by this array.
        /// </summary>
        private static readonly ContractorSendStatus[] toSend = { ContractorSendStatus.New, ContractorSendStatus.SendingError };

        public OperationState<DeliveryAddress> Get(int id) => Find(id);

        public OperationState<DeliveryAddress> GetByHMId(int HMId) => Run(() => Realm.All<DeliveryAddress>().FirstOrDefault(a => a.HMId == HMId));

        /// <summary>
        /// All five address fields must equal the stored ones exactly, for the same contractor;
        /// FirstOrDefault gives null when nothing matches.
        /// </summary>
        public OperationState<DeliveryAddress> Get(IAddress address, int IdKh) => Run(() => Realm.All<DeliveryAddress>().FirstOrDefault(a => a.ContractorId == IdKh
            && a.City == address.City && a.PostCode == address.PostCode && a.Street == address.Street && a.House == address.House && a.Apartment == address.Apartment));

        /// <summary>
        /// The excepted document is skipped only when its type is Order: with type Order and id 5,
        /// order 5 is ignored, but with any other type or null every order using the address
        /// counts.
        /// </summary>
        public OperationState<bool> IsDeliveryAddressUsed(int id, int? exceptedDocumentId, DocumentType? exceptedDocumentType)
            => Run(() => Realm.All<Order>().Any(o => o.DeliveryAddressId == id && !(exceptedDocumentType == DocumentType.Order && o.Id == exceptedDocumentId)));

        /// <summary>
        /// An id that is not stored removes nothing, and the call still returns true.
        /// </summary>
        public OperationState RemoveDeliveryAddress(int id) => Run(() => { var realm = Realm; realm.Write(() => { var stored = realm.Find<DeliveryAddress>(id); if (stored != null) realm.Remove(stored); }); return true; });

        public OperationState<List<DeliveryAddress>> GetByContractorId(int contractorId) => Run(() => Realm.All<DeliveryAddress>().Where(a => a.ContractorId == contractorId).ToList());

        public OperationState InsertOrReplaceWithChildren(List<ContractorAddress> models) => InsertOrReplaceWithChildren<ContractorAddress>(models);

        public OperationState InsertDeliveryAddress(DeliveryAddress address) => InsertOrReplace(address);

        public OperationState InsertContractorAddress(ContractorAddress address) => InsertOrReplace(address);

        public OperationState<List<DeliveryAddress>> GetDeliveryAddressesToSend() => Run(() => Realm.All<DeliveryAddress>().Where(a => toSend.Contains(a.AddressSendStatus)).ToList());

        /// <summary>
        /// Wider than the send queue: any status other than SendCompleted is listed.
        /// </summary>
        public OperationState<List<DeliveryAddress>> GetNotSendedDeliveryAddresses() => Run(() => Realm.All<DeliveryAddress>().Where(a => a.AddressSendStatus != ContractorSendStatus.SendCompleted).ToList());

        public OperationState<List<DeliveryAddress>> GetDeliveryAddressesToSendByContractor(int contractorId) => Run(() => Realm.All<DeliveryAddress>().Where(a => a.ContractorId == contractorId && toSend.Contains(a.AddressSendStatus)).ToList());
    }
}
