/*
 * Declares the order data-access contract, built on top of IBaseDataAdapter<Order>. It covers
 * lookups by local id, position GUID, action GUID and HM id or GUID, selection of orders to send,
 * archive paging, counts and sums, and writes that insert, replace, remove, settle or adjust
 * quantitative reservations. Each member returns an OperationState, generic when a value comes
 * back, and the one asynchronous lookup wraps it in a Task.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IOrderDataAdapter : IBaseDataAdapter<Order>
    {
        OperationState<Order> GetOrder(int id);

        /// <summary>
        /// Only lookup offered in both asynchronous and synchronous form; both overloads take the
        /// local integer order id.
        /// </summary>
        Task<OperationState<Order>> GetLightWeightOrderAsync(int id);
        OperationState<Order> GetLightWeightOrder(int id);
        OperationState<OrderItem> GetOrderItemByGuid(Guid orderPositionGuid);
        OperationState<List<Order>> GetNotSendedOrders();

        /// <summary>
        /// The action GUID is passed as a string here, while position and HM GUID lookups take
        /// System.Guid values.
        /// </summary>
        OperationState<List<Order>> GetByActionGuid(string actionGuid);

        OperationState Remove(List<Order> models);

        OperationState RemoveOrder(int id);



        /// <summary>
        /// isFullSynch travels with the batch so the implementation can treat full and partial
        /// synchronization differently.
        /// </summary>
        OperationState InsertOrReplaceAll(List<Order> models, bool isFullSynch);

        OperationState<List<Order>> GetAllOrdersToSend();

        OperationState<List<Order>> GetOrdersToSendByContractor(int contractorId);

        /// <summary>
        /// documentId is nullable and defaults to null, so callers with no current document can
        /// omit it.
        /// </summary>
        OperationState<bool> IsAnyOtherOrderToSendByContractorId(int contractorId, int? documentId = null);

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning; the overload that also takes
        /// lastSearchedWord carries no such mark.
        /// </summary>
        [Obsolete]
        OperationState<DocumentsArchiveSummary> GetOrdersSums(DocumentFilterModel DocumentFilter);


        OperationState<DocumentsArchiveSummary> GetOrdersSums(string lastSearchedWord, DocumentFilterModel DocumentFilter);

        /// <summary>
        /// Both paging overloads are marked Obsolete; startIndex and count give the page window.
        /// </summary>
        [Obsolete]
        OperationState<List<Order>> GetAllOrders(int startIndex, int count, string lastSearchedWord, DocumentFilterModel DocumentFilter);
        [Obsolete]
        OperationState<List<Order>> GetAllOrders(int startIndex, int count, DocumentFilterModel DocumentFilter);

        /// <summary>
        /// The count overload that takes the search word together with the filter is the unmarked
        /// one, matching GetOrdersSums.
        /// </summary>
        OperationState<int> GetAllOrdersCount(string lastSearchedWord, DocumentFilterModel DocumentFilter);

        [Obsolete]
        OperationState<int> GetAllOrdersCount(DocumentFilterModel DocumentFilter);

        OperationState<string> GetOrderComment(int idOrder);

        /// <summary>
        /// fromIndex and visibleThreshold page the result, and excludeOrdersOutOfRoute is a flag
        /// passed along with the contractor id.
        /// </summary>
        OperationState<List<Order>> GetOrdersForContractor(int contractorId, bool excludeOrdersOutOfRoute, int fromIndex, int visibleThreshold);


        OperationState<int> GetCountByContractorId(int v);

        OperationState RemoveArchiveOrders(DateTime fromDate);
        /// <summary>
        /// Defaults differ from InsertOrReplaceOrder: here withChildren and saveDimen default to
        /// false, there both default to true; inTransaction defaults to false in both.
        /// </summary>
        OperationState InsertOrUpdateOrderLight(Order order, bool withChildren = false, bool inTransaction = false, bool saveDimen = false);

        OperationState InsertOrReplaceOrder(Order order, bool withChildren = true, bool inTransaction = false, bool saveDimen = true);
        OperationState UpdateOrderDeliveryAddress(Order model, int deliveryAddressId);

        OperationState<Order> GetByHMGuid(Guid firstDocumentGuid);

        /// <summary>
        /// The two overloads differ only in position type, so settlement can be driven by invoice
        /// positions or by receipt positions.
        /// </summary>
        OperationState SetSettledToDocument(int id, bool isSettled, List<InvoicePosition> positionFromInvoice);
        OperationState SetSettledToDocument(int id, bool isSettled, List<ReciptItem> positionFromRecipt);

        OperationState<bool> CheckIsAnyQuantityAvailable(int id);
        OperationState<Order> GetByHMId(int orderId);
        OperationState RemoveByHMFOrderIds(IEnumerable<int> orderIds);

        OperationState<List<OrderItem>> GetPositionsByDocumentGuid(Guid HMGuid);
        /// <summary>
        /// The GUID arguments of this and the next two methods are strings, not System.Guid.
        /// </summary>
        OperationState<int> GetIdByDocumentGUID(string HMGuid);
        OperationState<string> GetActionGuid(string copyFromDocumentGUID);
        OperationState<bool> CheckOrderStatusAndTypeByGuid(string copyFromDocumentGUID);
        OperationState UpdateOrderQuantitativeReservations(IEnumerable<MHQuantitativeReservation> reservations);

        /// <summary>
        /// Maps a sequence of position ids to a list of HM order ids.
        /// </summary>
        OperationState<List<int>> GetOrderHmIdsByOrderPositionIds(IEnumerable<int> orderPositionIds);

        /// <summary>
        /// Redukuje <c>EntityQuantitativeType.OrderQuantity</c> na podstawie zbioru pozycji wystawionej faktury <paramref name="invoicePositions"/>.
        /// </summary>
        OperationState ReduceOrderQuantitativeReservationsByInvoice(int orderId, IEnumerable<InvoicePosition> invoicePositions);

        /// <summary>
        /// Redukuje <c>EntityQuantitativeType.OrderQuantity</c> na podstawie zbioru pozycji wystawionego paragonu <paramref name="reciptPositions"/>.
        /// </summary>
        OperationState ReduceOrderQuantitativeReservationsByRecipt(int orderId, IEnumerable<ReciptItem> reciptPositions);
    }
}
