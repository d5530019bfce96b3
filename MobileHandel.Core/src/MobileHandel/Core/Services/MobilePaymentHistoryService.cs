/*
 * Posts each stored card-payment try that is still to be sent to the back office. Only the tries
 * the back office accepted are marked sent and saved again; the rest stay as they were and are
 * picked up on a later pass. Every try is reported by id with its outcome, and a null list from
 * the adapter gives an empty result.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MvvmCross;

namespace MobileHandel.Core.Services
{
    /// <summary>Sends the card payments tried on the terminal (AddNewMobilePaymentHistory); each one the back office took is marked sent.</summary>
    public class MobilePaymentHistoryService : IMobilePaymentHistoryService
    {
        private readonly IMobilePaymentsHistoryDataAdapter historyDataAdapter;
        private readonly IMobilePaymentsHistoryMapper historyMapper;
        /// <summary>
        /// Owned by this instance, so it serialises passes only on this service object.
        /// </summary>
        private readonly object sending = new object();

        public MobilePaymentHistoryService(IMobilePaymentsHistoryDataAdapter historyDataAdapter, IMobilePaymentsHistoryMapper historyMapper)
        {
            this.historyDataAdapter = historyDataAdapter;
            this.historyMapper = historyMapper;
        }

        /// <summary>One sending at a time, so no try goes twice.</summary>
        public List<(int mobilePaymentHistoryId, bool isSuccess)> SendMobilePaymentHistory()
        {
            lock (sending)
                return Send();
        }

        private List<(int, bool)> Send()
        {
            // Resolved from the MvvmCross container on every pass rather than taken in the
            // constructor.
            var repository = Mvx.IoCProvider.Resolve<IMobileHandelRepository>();
            var results = new List<(int, bool)>();
            foreach (var history in historyDataAdapter.GetAllToSend().Model ?? new())
            {
                var response = repository.AddNewMobilePaymentHistory(historyMapper.Map(history));
                // Both must hold: the response succeeded and its value is true. A successful
                // response carrying false leaves the try unsent.
                var sent = response.IsSucceed && response.Value;
                if (sent)
                {
                    history.IsSent = true;
                    historyDataAdapter.InsertOrReplace(history);
                }
                results.Add((history.Id, sent));
            }
            return results;
        }
    }
}
