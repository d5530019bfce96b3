using zaltelin.Mobile.Printers.Lantevan.Core.Models;
using zaltelin.Printers.Core.Models;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{

    /// <summary>
    /// Sending comes in an async single-order form and a synchronous multi-order form.
    /// </summary>
    public interface IOrderService
    {
        /// <summary>
        /// Both single-order senders return OperationState with a list of ints, not a bare bool.
        /// </summary>
        public Task<OperationState<List<int>>> SendOrder(Order order);

        /// <summary>
        /// Unlike SendOrder above, this variant runs a check step before sending.
        /// </summary>
        public Task<OperationState<List<int>>> CheckThenSendOrder(Order order);

        /// <summary>
        /// The print model names clash across namespaces, so each overload is fully qualified.
        /// </summary>
        public zaltelin.Printers.Core.Models.OrderModel CreateOrderToPrint(int orderId);

        public List<zaltelin.Printers.Core.Models.OrderModel> CreateOrderToPrint(List<int> orderIds);

        public zaltelin.Mobile.Printers.Lantevan.Core.Models.OrderModel CreateOrderToPrintLantevan(int orderId);

        public List<zaltelin.Mobile.Printers.Lantevan.Core.Models.OrderModel> CreateOrderToPrintLantevan(List<int> orderIds);
        /// <summary>
        /// This synchronous form takes ids plus sendAll and returns Order objects, not result
        /// tuples.
        /// </summary>
        public List<Order> SendOrder(List<int> orderIds, bool sendAll);

        /// <summary>
        /// It matches the invoice service signature, and the out message comes back with the bool.
        /// </summary>
        public bool CanAddDocumentToQueue(int documentId, int contractorId, out string message);

        /// <summary>
        /// Cancel document send.
        /// </summary>
        /// <param name="orderId">Id of the document.</param>
        /// <returns>True if canceled, false if fails.</returns>
        public Task<bool> CancelSending(int orderId);

        /// <summary>
        /// Cancel order.
        /// </summary>
        /// <param name="orderId">Id of the document.</param>
        /// <param name="cancelOrderType">Typ of cancel.</param>
        /// <returns>True if canceled, false if</returns>
        public Task<bool> CancelOrder(int orderId, CancelOrderType cancelOrderType);

        /// <summary>
        /// Download pdf by order head ID
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="code"></param>
        /// <param name="documentReportPrint"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public Task<(bool success, string message)> DownloadOrderPdf(int orderId, string code, DocumentReportPrint documentReportPrint, List<DocumentReportPrintParameter> parameters);

        /// <summary>
        /// Create invoice to a order.
        /// </summary>
        /// <param name="id">HandelOrderId</param>
        /// <returns>HandelInvoiceId</returns>
        public Task<int> CreateInvoiceForOrder(int id);
        /// <summary>
        /// This is the only order sync shown here that is keyed by the HMF id.
        /// </summary>
        public Task SyncOrdersByHMFId(int id);

        /// <summary>
        /// Create invoice for calendar order.
        /// </summary>
        /// <param name="order">Order to create invoice for.</param>
        /// <returns>HandelInvoiceId.</returns>
        public Task<int> CreateInvoiceForCalendarOrder(Order order);

        /// <summary>
        /// Create recipt for calendar order.
        /// </summary>
        /// <param name="order">Order to create recipt for.</param>
        /// <returns>HandelReciptId.</returns>
        public Task<int> CreateReciptForCalendarOrder(Order order);

        /// <summary>
        /// Create warehouse out document for calendar order task.
        /// </summary>
        /// <param name="task">Order task to create document for.</param>
        /// <returns>Warehouse document.</returns>
        public Task<WarehouseDocumentModel> CreateWarehouseOutDocumentForCalendarOrder(TaskModel task);

        /// <summary>
        /// This takes the hM order id, not the local order id.
        /// </summary>
        public Task UpdateAllRelatedInvoices(int hMOrderId);

        /// <summary>
        /// This is the receipt counterpart of UpdateAllRelatedInvoices, with the same id.
        /// </summary>
        public Task UpdateAllRelatedRecipt(int hMOrderId);
    }
}
