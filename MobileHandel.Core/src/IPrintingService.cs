/*
 * Gives one printing entry point per document kind: single order, invoice and payment, their list
 * forms, and warehouse documents identified only by IdCodeNameModel. All methods are asynchronous,
 * and every one takes showWaitForm, true by default.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IPrintingService
    {
        /// <summary>
        /// Uses the AskForDeafault delegate type, spelled as it stands.
        /// </summary>
        event AskForDeafault AskForDefaultPrinterEvent;

        Task PrintOrderAsync(Order document, bool showWaitForm = true);
        /// <summary>
        /// related defaults to null, the default value of a List, so implementations must handle a
        /// call with no related payments.
        /// </summary>
        Task PrintInvoiceAsync(Invoice document, List<TakePayment> related = default, bool showWaitForm = true);
        Task PrintPaymentAsync(TakePayment document, List<Invoice> related = default, bool showWaitForm = true);

        Task PrintOrdersAsync(List<Order> documents, bool showWaitForm = true);
        Task PrintInvoicesAsync(List<Invoice> documents, bool showWaitForm = true);
        Task PrintPaymentsAsync(List<TakePayment> documents, bool showWaitForm = true);

        Task PrintWarehouseDocumentsAsync(List<IdCodeNameModel> documents, bool showWaitForm = true);
    }
}
