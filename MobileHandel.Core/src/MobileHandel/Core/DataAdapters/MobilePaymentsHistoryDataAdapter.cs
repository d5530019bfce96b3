/*
 * Looks up payment terminal records in the Realm store by payment or by document, and lists those
 * whose IsSent flag is still false.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The card payments tried on the payment terminal, kept until they are sent.</summary>
    public class MobilePaymentsHistoryDataAdapter : RealmDataAdapter<MobilePaymentsHistory>, IMobilePaymentsHistoryDataAdapter
    {
        public OperationState<MobilePaymentsHistory> GetByPaymentGuid(Guid paymentGuid) => Run(() => Realm.All<MobilePaymentsHistory>().FirstOrDefault(h => h.PaymentGUID == paymentGuid));

        /// <summary>
        /// When one document has several attempts with the wanted Success value, the newest by
        /// OperationDate wins; the result is null when none match.
        /// </summary>
        public OperationState<MobilePaymentsHistory> GetByDocumentGuid(Guid documentGuid, bool succeed)
            => Run(() => Realm.All<MobilePaymentsHistory>().Where(h => h.DocumentGUID == documentGuid && h.Success == succeed).OrderByDescending(h => h.OperationDate).FirstOrDefault());

        public OperationState<List<MobilePaymentsHistory>> GetAllToSend() => Run(() => Realm.All<MobilePaymentsHistory>().Where(h => !h.IsSent).ToList());
    }
}
