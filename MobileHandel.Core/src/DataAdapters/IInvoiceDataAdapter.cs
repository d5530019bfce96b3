/*
 * Storage contract for invoices and their InvoicePosition lines, keyed by local id, HMId,
 * contractor id or action guid. Archive reads come in pairs, with and without a search word, and
 * each takes a DocumentFilterModel. The paged list, the count and the DocumentsArchiveSummary sums
 * all share that filter. Writes include single and list insert-or-replace variants and Remove
 * overloads for one invoice or a list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IInvoiceDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.Invoice>
    {
        OperationState<List<Invoice>> GetByActionGuid(string actionGuid);
        OperationState RemoveAllByContractorId(int contractorId);
        OperationState RemoveInvoicePositionsByInvoiceId(int id);

        OperationState InsertOrReplaceAll(List<Invoice> models);
        OperationState InsertOrReplaceAllNotSend(List<Invoice> models);
        OperationState<Invoice> GetInvoice(int invoiceId);
        OperationState<Invoice> GetInvoiceByHMId(int hmId);          

        /// <summary>
        /// startIndex and count page the list. The count overloads take the same search word and
        /// filter but no paging values.
        /// </summary>
        OperationState<List<Invoice>> GetAllInvoices(int startIndex, int count, string lastSearchedWord, DocumentFilterModel documentFilter);
        OperationState<List<Invoice>> GetAllInvoices(int startIndex, int count, DocumentFilterModel documentFilter);
        OperationState<int> GetAllInvoicesCount(string lastSearchedWord, DocumentFilterModel documentFilter);
        OperationState<int> GetAllInvoicesCount(DocumentFilterModel documentFilter);
        OperationState<List<Invoice>> GetAllUnpaidInvoicesByContractorIdAndBuyerId(int contractorId, int buyerId);
        OperationState<List<InvoicePosition>> GetPositionsByInvoiceId(int id);       
        /// <summary>
        /// recursive defaults to false and saveDimen defaults to true, so a call with only the
        /// invoice passes saveDimen as true.
        /// </summary>
        OperationState InsertOrReplaceInvoice(Invoice invoice, bool recursive = false, bool saveDimen = true);
        OperationState<List<Invoice>> GetNotSendedInvoices();
        OperationState<string> GetInvoiceComment(int idInvoice);
        OperationState Remove(List<Invoice> models);
        /// <summary>
        /// A call with just an invoice binds to this Remove rather than to the inherited Remove
        /// with a defaulted recursive flag.
        /// </summary>
        OperationState Remove(Invoice model);
        OperationState<List<Invoice>> GetAllInvoicesToSend();
        OperationState<List<Invoice>> GetInvoicesToSendByContractor(int contractorId);
        OperationState<DocumentsArchiveSummary> GetInvoicesSums(string searchText, DocumentFilterModel documentFilter);
        OperationState<DocumentsArchiveSummary> GetInvoicesSums(DocumentFilterModel documentFilter);
        /// <summary>
        /// documentId is optional and nullable, and it defaults to null.
        /// </summary>
        OperationState<bool> IsAnyOtherInvoiceToSendByContractorId(int contractorId, int? documentId = null);
        OperationState UpdateOrderDeliveryAddress(Invoice model, int deliveryAddressId);
        /// <summary>
        /// Both namespaces are imported here, and Dictionary&lt;int, string&gt; is the two-argument
        /// collection from System.Collections.Generic.
        /// </summary>
        OperationState<Dictionary<int, string>> GetInvoiceForOrderInBuffer(Guid orderHMGuid);
    }
}
