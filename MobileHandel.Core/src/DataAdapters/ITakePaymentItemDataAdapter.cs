/*
 * Declares storage operations for TakePaymentItem records, each query tying items to a document
 * through an id paired with an HMid value.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITakePaymentItemDataAdapter : IBaseDataAdapter<TakePaymentItem>
{
    OperationState RemoveTakePaymentItem(TakePaymentItem item);
    OperationState<List<TakePaymentItem>> GetInvoicePayments(int id, int HMid);
    OperationState<List<TakePaymentItem>> GetReciptPayments(int id, int HMid);
    /// <summary>
    /// Parameters come as two pairs, reciptId with reciptHMID and then invoiceId with invoiceHmId;
    /// keep each id next to its own HM value when calling.
    /// </summary>
    OperationState RewritePaymentsToInvoice(int reciptId, int reciptHMID, int invoiceId, int invoiceHmId);
}
