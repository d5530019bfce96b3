/*
 * Finds the payment items that pay one invoice, matched by its device Id or by its HMId. It can
 * also move such items from a receipt to an invoice.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The parts of the payments taken that pay an invoice (by its Id on the device or its HMId).</summary>
    public class TakePaymentItemDataAdapter : RealmDataAdapter<TakePaymentItem>, ITakePaymentItemDataAdapter
    {
        public OperationState RemoveTakePaymentItem(TakePaymentItem item) => Remove(item);

        public OperationState<List<TakePaymentItem>> GetInvoicePayments(int id, int HMid)
            => Run(() => Realm.All<TakePaymentItem>().Where(i => i.InvoiceId == id || (HMid > 0 && i.InvoiceHMId == HMid)).ToList());

        public OperationState<List<TakePaymentItem>> GetReciptPayments(int id, int HMid) => GetInvoicePayments(id, HMid);

        /// <summary>
        /// Moves, in one write, every item that pays the receipt so that it pays the invoice. E.g.
        /// items with InvoiceId 7 get invoiceId and invoiceHmId.
        /// </summary>
        public OperationState RewritePaymentsToInvoice(int reciptId, int reciptHMID, int invoiceId, int invoiceHmId) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                foreach (var item in realm.All<TakePaymentItem>().Where(i => i.InvoiceId == reciptId || (reciptHMID > 0 && i.InvoiceHMId == reciptHMID)).ToList())
                    (item.InvoiceId, item.InvoiceHMId) = (invoiceId, invoiceHmId);
            });
            return true;
        });
    }
}
