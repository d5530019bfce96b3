/*
 * Reads the trade actions waiting to be sent and maps each one into a back-office document,
 * stamping it with the logged-in user as merchant. Each document is posted through the repository,
 * one after another. The answer is written back onto the stored action as its status, error text
 * and error kind. The action is then saved, and an update message naming its id goes out on the
 * bus. CancelSending touches a single stored action: it saves and announces the action in the same
 * way, but only when the action is still in the Sending state.
 */
using System.Net;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the trade actions marked for sending as the back office's actions (AddNewAction); one
    /// taken is confirmed, one refused keeps the error and waits for the user. Sending is cancelled
    /// by putting the action back among the ones not sent.
    /// </summary>
    public class MerchandisingService : IMerchandisingService
    {
        private readonly ITradeActionDataAdapter dataAdapter;
        private readonly IActionMapper mapper;
        private readonly IMobileHandelRepository repository;
        private readonly IMerchandisingUpdateBus updateBus;
        private readonly IPreferencesService preferencesService;

        public MerchandisingService(ITradeActionDataAdapter dataAdapter, IActionMapper mapper, IMobileHandelRepository repository, IMerchandisingUpdateBus updateBus, IPreferencesService preferencesService)
        {
            this.dataAdapter = dataAdapter;
            this.mapper = mapper;
            this.repository = repository;
            this.updateBus = updateBus;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// Runs synchronously, one action at a time. A null list from the adapter counts as empty
        /// and gives an empty result. The ToList at the end forces the lazy Select; without it,
        /// nothing would be posted until the caller enumerated the result.
        /// </summary>
        public List<(int merchandisingId, bool isSuccess)> SendAll()
            => (dataAdapter.GetAllTradeActionsToSend().Model ?? new List<TradeAction>()).Select(action =>
            {
                var document = mapper.Map(action);
                // Set after mapping, so whatever merchant the mapper filled in is replaced by the
                // logged-in user's id.
                document.MerchantId = preferencesService.LoggedUserId;
                var answer = repository.AddNewAction(document);
                action.DocumentStatus = answer.IsSucceed ? DocumentStatus.Confirmed : DocumentStatus.Error;
                // On refusal, the text is the answer's message, or the status code's enum name
                // when the message is null (for example "Unauthorized" or "InternalServerError").
                action.SendingErrorMsg = answer.IsSucceed ? string.Empty : answer.Message ?? answer.StatusCode.ToString();
                // A 401 answer is classed as an expired session. Every other refusal, such as a
                // 500, is Rejected.
                action.SendingErrorType = answer.IsSucceed ? SendingErrorType.None : answer.StatusCode == HttpStatusCode.Unauthorized ? SendingErrorType.SessionExpired : SendingErrorType.Rejected;
                // Saved before the message is sent, so a listener that reloads the action by its
                // id sees the new status.
                dataAdapter.InsertOrReplace(action);
                updateBus.SendMessage(new MerchandisingUpdateMessage(this) { DocumentId = action.Id });
                return (action.Id, answer.IsSucceed);
            }).ToList();

        /// <summary>
        /// The work is synchronous; the returned task is already complete.
        /// </summary>
        public Task<bool> CancelSending(int merchandisingId)
        {
            var action = dataAdapter.GetById(merchandisingId).Model;
            // A missing action, or one in any state other than Sending, gives false with nothing
            // saved or announced.
            if (action == null || action.DocumentStatus != DocumentStatus.Sending)
                return Task.FromResult(false);
            action.DocumentStatus = DocumentStatus.NotSent;
            dataAdapter.InsertOrReplace(action);
            updateBus.SendMessage(new MerchandisingUpdateMessage(this) { DocumentId = action.Id });
            return Task.FromResult(true);
        }
    }
}
