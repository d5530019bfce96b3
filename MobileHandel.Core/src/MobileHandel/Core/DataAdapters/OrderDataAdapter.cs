/*
 * Reads and writes orders and their positions in the Realm store, wrapping most results in
 * OperationState through Run. Each writer opens its own Realm.Write transaction;
 * InsertOrReplaceAll and RemoveByHMFOrderIds combine writers by calling them one after another,
 * outside any transaction. Reservations live on positions as per-warehouse quantities:
 * UpdateOrderQuantitativeReservations sets them, and invoices or receipts reduce them through
 * ReduceReservations. Search feeds the archive count, totals and paging alike.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The orders in the Realm store with their positions. An order saved with Id 0 gets the next
    /// free Id, each new position the next free position Id. Orders still to send are those not
    /// sent yet or sent with an error; searching looks in the number and the customer's name.
    /// </summary>
    public class OrderDataAdapter : RealmDataAdapter<Order>, IOrderDataAdapter
    {
        /// <summary>
        /// Orders still to send are NotSent or Error. InsertOrReplaceAll and RemoveArchiveOrders
        /// test the opposite, so a change here must be mirrored there.
        /// </summary>
        private IQueryable<Order> ToSend => Realm.All<Order>().Where(o => o.DocumentStatus == DocumentStatus.NotSent || o.DocumentStatus == DocumentStatus.Error);

        public OperationState<Order> GetOrder(int id) => Get(id);

        public Task<OperationState<Order>> GetLightWeightOrderAsync(int id) => Task.FromResult(GetLightWeightOrder(id));

        public OperationState<Order> GetLightWeightOrder(int id) => Get(id);

        public OperationState<OrderItem> GetOrderItemByGuid(Guid orderPositionGuid) => Run(() => Realm.All<OrderItem>().FirstOrDefault(p => p.PositionGuid == orderPositionGuid));

        /// <summary>
        /// Takes only NotSent orders; unlike ToSend, it leaves out orders that failed with Error.
        /// </summary>
        public OperationState<List<Order>> GetNotSendedOrders() => Run(() => Realm.All<Order>().Where(o => o.DocumentStatus == DocumentStatus.NotSent).ToList());

        public OperationState<List<Order>> GetByActionGuid(string actionGuid) => Run(() => Realm.All<Order>().Where(o => o.ActionGuid == actionGuid).ToList());

        public OperationState Remove(List<Order> models) => RemoveAll(models);

        public OperationState RemoveOrder(int id) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                var order = realm.Find<Order>(id);
                if (order == null)
                    return;
                // Positions are removed first, because removing only the order would leave its
                // OrderItem objects in the store.
                order.Positions.ForEach(p => realm.Remove(p));
                realm.Remove(order);
            });
            return true;
        });

        /// <summary>A full sync replaces the orders already sent; the ones still to send stay.</summary>
        public OperationState InsertOrReplaceAll(List<Order> models, bool isFullSynch) => Run(() =>
        {
            // Already-sent orders are dropped first, so the incoming set replaces them; unsent
            // local orders survive, and incoming models with the same Id overwrite them.
            if (isFullSynch)
                Remove(Realm.All<Order>().Where(o => o.DocumentStatus != DocumentStatus.NotSent && o.DocumentStatus != DocumentStatus.Error).ToList());
            // Each model gets its own transaction, and a model with Id 0 is given a new Id on the
            // caller's object.
            models.ForEach(m => InsertOrReplaceOrder(m));
            return true;
        });

        public OperationState<List<Order>> GetAllOrdersToSend() => Run(() => ToSend.ToList());

        public OperationState<List<Order>> GetOrdersToSendByContractor(int contractorId) => Run(() => ToSend.Where(o => o.ContractorId == contractorId).ToList());

        /// <summary>
        /// documentId lets the order being edited leave itself out; with null, o.Id != null holds
        /// for every order, so all of the contractor's orders to send count.
        /// </summary>
        public OperationState<bool> IsAnyOtherOrderToSendByContractorId(int contractorId, int? documentId = null)
            => Run(() => ToSend.Any(o => o.ContractorId == contractorId && o.Id != documentId));

        [Obsolete]
        public OperationState<DocumentsArchiveSummary> GetOrdersSums(DocumentFilterModel DocumentFilter) => GetOrdersSums(null, DocumentFilter);

        /// <summary>The totals of the orders the archive lists for the word and filter, cancelled ones left out.</summary>
        public OperationState<DocumentsArchiveSummary> GetOrdersSums(string lastSearchedWord, DocumentFilterModel DocumentFilter) => Run(() =>
        {
            // Cancelled orders are left out of both the sums and OrderCount, so this count can be
            // lower than GetAllOrdersCount, which keeps them; an empty result sums to 0.
            var orders = Search(lastSearchedWord, DocumentFilter).Where(o => o.DocumentStatus != DocumentStatus.Canceled).ToList();
            return new DocumentsArchiveSummary { SumNet = orders.Sum(o => o.NetValue), SumVat = orders.Sum(o => o.VatValue), SumGross = orders.Sum(o => o.GrossValue), OrderCount = orders.Count };
        });

        /// <summary>
        /// Sorts by newest IssueDate first and then pages, e.g. startIndex 20 and count 20 give the
        /// 21st to 40th newest orders.
        /// </summary>
        [Obsolete]
        public OperationState<List<Order>> GetAllOrders(int startIndex, int count, string lastSearchedWord, DocumentFilterModel DocumentFilter)
            => Run(() => Search(lastSearchedWord, DocumentFilter).OrderByDescending(o => o.IssueDate).Skip(startIndex).Take(count).ToList());

        [Obsolete]
        public OperationState<List<Order>> GetAllOrders(int startIndex, int count, DocumentFilterModel DocumentFilter) => GetAllOrders(startIndex, count, null, DocumentFilter);

        public OperationState<int> GetAllOrdersCount(string lastSearchedWord, DocumentFilterModel DocumentFilter) => Run(() => Search(lastSearchedWord, DocumentFilter).Count());

        [Obsolete]
        public OperationState<int> GetAllOrdersCount(DocumentFilterModel DocumentFilter) => GetAllOrdersCount(null, DocumentFilter);

        public OperationState<string> GetOrderComment(int idOrder) => Run(() => Realm.Find<Order>(idOrder)?.Comment);

        /// <summary>
        /// Sorts newest first, e.g. fromIndex 0 and visibleThreshold 10 give the contractor's ten
        /// latest orders.
        /// </summary>
        public OperationState<List<Order>> GetOrdersForContractor(int contractorId, bool excludeOrdersOutOfRoute, int fromIndex, int visibleThreshold)
            => Run(() => Realm.All<Order>().Where(o => o.ContractorId == contractorId).OrderByDescending(o => o.IssueDate).Skip(fromIndex).Take(visibleThreshold).ToList());

        public OperationState<int> GetCountByContractorId(int v) => Run(() => Realm.All<Order>().Count(o => o.ContractorId == v));

        /// <summary>
        /// Removes only orders that were issued strictly before fromDate and already sent; NotSent
        /// and Error orders of any age stay.
        /// </summary>
        public OperationState RemoveArchiveOrders(DateTime fromDate)
            => Remove(Realm.All<Order>().Where(o => o.IssueDate < fromDate && o.DocumentStatus != DocumentStatus.NotSent && o.DocumentStatus != DocumentStatus.Error).ToList());

        public OperationState InsertOrUpdateOrderLight(Order order, bool withChildren = false, bool inTransaction = false, bool saveDimen = false)
            => InsertOrReplaceOrder(order, withChildren, inTransaction, saveDimen);

        public OperationState InsertOrReplaceOrder(Order order, bool withChildren = true, bool inTransaction = false, bool saveDimen = true) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Id 0 marks a new order, which takes the highest stored Id plus one, e.g. Ids 3
                // and 7 give 8, and DefaultIfEmpty(0) makes the first order 1. The maximum is read
                // inside the write, so two writers cannot take the same Id.
                if (order.Id == 0)
                    order.Id = realm.All<Order>().Select(o => o.Id).DefaultIfEmpty(0).Max() + 1;
                // One maximum serves all positions and is counted up in memory, so new positions
                // of one order get consecutive Ids, e.g. a highest stored 12 and positions with
                // Ids 0, 5, 0 give 13, 5, 14.
                var nextPositionId = realm.All<OrderItem>().Select(p => p.Id).DefaultIfEmpty(0).Max() + 1;
                foreach (var position in order.Positions)
                {
                    if (position.Id == 0)
                        position.Id = nextPositionId++;
                    position.OrderId = order.Id;
                }
                // update: true replaces a stored order with the same Id instead of failing, and
                // the positions are stored with it.
                realm.Add(order, update: true);
            });
            return order;
        });

        public OperationState UpdateOrderDeliveryAddress(Order model, int deliveryAddressId) => Run(() =>
        {
            // The assignment persists only when model is a managed object of this Realm; the
            // transaction just wraps the property set.
            Realm.Write(() => model.DeliveryAddressId = deliveryAddressId);
            return true;
        });

        public OperationState<Order> GetByHMGuid(Guid firstDocumentGuid) => Run(() => Realm.All<Order>().FirstOrDefault(o => o.HMGuid == firstDocumentGuid));

        public OperationState SetSettledToDocument(int id, bool isSettled, List<InvoicePosition> positionFromInvoice) => SetSettled(id, isSettled);

        public OperationState SetSettledToDocument(int id, bool isSettled, List<ReciptItem> positionFromRecipt) => SetSettled(id, isSettled);

        /// <summary>
        /// Returns false for an unknown order, since null == true is false, and also when every
        /// position has a quantity of 0 or less.
        /// </summary>
        public OperationState<bool> CheckIsAnyQuantityAvailable(int id) => Run(() => Realm.Find<Order>(id)?.Positions.Any(p => p.Quantity > 0m) == true);

        public OperationState<Order> GetByHMId(int orderId) => Run(() => Realm.All<Order>().FirstOrDefault(o => o.HMId == orderId));

        public OperationState RemoveByHMFOrderIds(IEnumerable<int> orderIds) => Run(() =>
        {
            // ToList fixes the matches before removal starts; RemoveOrder takes each order's
            // positions along, in one transaction per order.
            foreach (var order in Realm.All<Order>().Where(o => orderIds.Contains(o.HMId)).ToList())
                RemoveOrder(order.Id);
            return true;
        });

        public OperationState<List<OrderItem>> GetPositionsByDocumentGuid(Guid HMGuid) => Run(() => Realm.All<Order>().FirstOrDefault(o => o.HMGuid == HMGuid)?.Positions.ToList());

        /// <summary>
        /// GUIDs are compared as strings, so the argument must be in Guid.ToString's lowercase
        /// hyphenated form; 0 means not found.
        /// </summary>
        public OperationState<int> GetIdByDocumentGUID(string HMGuid) => Run(() => Realm.All<Order>().FirstOrDefault(o => o.HMGuid.ToString() == HMGuid)?.Id ?? 0);

        public OperationState<string> GetActionGuid(string copyFromDocumentGUID) => Run(() => Realm.All<Order>().FirstOrDefault(o => o.HMGuid.ToString() == copyFromDocumentGUID)?.ActionGuid);

        /// <summary>True when the order is known and the back office confirmed it.</summary>
        public OperationState<bool> CheckOrderStatusAndTypeByGuid(string copyFromDocumentGUID)
            => Run(() => Realm.All<Order>().Any(o => o.HMGuid.ToString() == copyFromDocumentGUID && o.DocumentStatus == DocumentStatus.Confirmed));

        /// <summary>Each position takes the warehouse quantities that the back office reserved for it.</summary>
        public OperationState UpdateOrderQuantitativeReservations(IEnumerable<MHQuantitativeReservation> reservations) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Grouping by position replaces each position's list once with all its warehouses,
                // e.g. two rows for position 5 in warehouses 1 and 2 give it a two-entry list.
                foreach (var position in reservations.GroupBy(r => r.OrderPositionId))
                {
                    var item = realm.Find<OrderItem>(position.Key);
                    // A position not in the store is skipped, and positions not named in
                    // reservations keep their lists.
                    if (item != null)
                        item.SelectedWarehousesQuantities = position.Select(r => new OrderProductQuantityItem { ProductId = r.ProductId, WarehouseId = r.WarehouseId, Quantity = r.Quantity }).ToList();
                }
            });
            return true;
        });

        public OperationState<List<int>> GetOrderHmIdsByOrderPositionIds(IEnumerable<int> orderPositionIds)
            => Run(() => Realm.All<Order>().Where(o => o.Positions.Any(p => orderPositionIds.Contains(p.Id))).Select(o => o.HMId).Distinct().ToList());

        public OperationState ReduceOrderQuantitativeReservationsByInvoice(int orderId, IEnumerable<InvoicePosition> invoicePositions)
            => ReduceReservations(orderId, invoicePositions);

        public OperationState ReduceOrderQuantitativeReservationsByRecipt(int orderId, IEnumerable<ReciptItem> reciptPositions)
            => ReduceReservations(orderId, reciptPositions);

        /// <summary>The quantities the document took leave the order's reservations of the same products, warehouse by warehouse.</summary>
        private OperationState ReduceReservations(int orderId, IEnumerable<BaseDocumentItemModel> positions) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                var order = realm.Find<Order>(orderId);
                foreach (var taken in positions)
                {
                    // remaining is what this document position still has to take from the
                    // reservations.
                    var remaining = taken.Quantity;
                    // Pools, in order, all warehouse entries of the order's positions with the
                    // same product. A null list counts as empty, and an unknown order makes every
                    // position a no-op.
                    foreach (var reservation in order?.Positions.Where(p => p.ProductId == taken.ProductId).SelectMany(p => p.SelectedWarehousesQuantities ?? new List<OrderProductQuantityItem>()) ?? Enumerable.Empty<OrderProductQuantityItem>())
                    {
                        // Each reservation gives up at most what it holds, e.g. taking 5 from
                        // reservations of 3 and 4 leaves 0 and 2; any quantity left once they are
                        // used up is not recorded.
                        var reduced = Math.Min(reservation.Quantity, remaining);
                        reservation.Quantity -= reduced;
                        remaining -= reduced;
                    }
                }
            });
            return true;
        });

        private OperationState SetSettled(int id, bool isSettled) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                var order = realm.Find<Order>(id);
                if (order != null)
                    order.IsSettled = isSettled;
            });
            return true;
        });

        /// <summary>The orders with the word in the number or the customer's name that pass the filter.</summary>
        private IQueryable<Order> Search(string word, DocumentFilterModel filter = null)
        {
            // When the phrase is empty, the word test lets every order through.
            var phrase = CreateSearchPhase(word);
            // Number and customer name are lowercased before Contains, and a missing customer or a
            // null field fails a non-empty phrase; the filter gets the customer name, or null when
            // there is no customer.
            return Realm.All<Order>().Where(o => (phrase == "" || (o.Number ?? "").ToLower().Contains(phrase) || (o.Customer != null && (o.Customer.Name ?? "").ToLower().Contains(phrase)))
                && (filter == null || filter.Matches(o.IssueDate, o.Customer != null ? o.Customer.Name : null)));
        }
    }
}
