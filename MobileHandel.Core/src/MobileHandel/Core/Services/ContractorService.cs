/*
 * Sends contractors stored on the device to the back office one at a time and records each outcome
 * on the stored record. SendContractors picks the queued contractors and runs SendContractor for
 * each. SendContractor builds a save document, chooses SaveNew or Update by IsNew, and writes back
 * the status, the error text and the update flag. It then announces the change on the update bus.
 * CancelSending puts a contractor, and on request its separate buyer, back to Buffer status after
 * an optional confirmation. DeleteContractor asks the adapter first and refuses, with a message,
 * when the contractor may not go.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the contractors made or changed on the device (SaveNew for a new one, Update for a
    /// changed one), keeps what came back with them, and takes them off the sending or removes them.
    /// </summary>
    public class ContractorService : IContractorService
    {
        private readonly IContractorDataAdapter dataAdapter;
        private readonly IContractorRepository repository;
        private readonly IContractorUpdateBus updateBus;
        private readonly IDialogService dialogService;
        private readonly IResourceService resourceService;

        public ContractorService(IContractorDataAdapter dataAdapter, IContractorRepository repository, IContractorUpdateBus updateBus, IDialogService dialogService, IResourceService resourceService)
        {
            this.dataAdapter = dataAdapter;
            this.repository = repository;
            this.updateBus = updateBus;
            this.dialogService = dialogService;
            this.resourceService = resourceService;
        }

        /// <summary>
        /// With sendAll false, only the contractor whose Id equals contractorId is sent, so a null
        /// contractorId matches none. Each send is awaited through Result before the next starts,
        /// so sends run one after another in list order. A null list from the adapter gives an
        /// empty result.
        /// </summary>
        public List<(int contractorId, bool isSuccess, string message)> SendContractors(int? contractorId, bool sendAll)
            => (dataAdapter.GetContractorsToSend().Model ?? new List<Contractor>())
                .Where(c => sendAll || c.Id == contractorId)
                .Select(c => { var sent = SendContractor(c).Result; return (c.Id, sent.IsCorrect, sent.Message); })
                .ToList();

        public Task<OperationState<int>> SendContractor(BaseContractorModel model) => Task.Run(() =>
        {
            // The stored record wins over the passed model, which is converted only when the
            // adapter has none, so the status fields set below land on the record that is stored
            // again.
            var contractor = dataAdapter.GetContractor(model.Id).Model ?? model.GetContractor();
            // A new contractor goes out with Id 0 and every send gets a fresh action guid, so a
            // retried send carries a different guid; Active is always true.
            var document = new MHContractorSaveNew
            {
                Id = contractor.IsNew ? 0 : contractor.Id, ContractorActionGuid = Guid.NewGuid(), Name = contractor.Name, Code = contractor.Code, NIP = contractor.Nip,
                PriceType = contractor.PriceType, Active = true, BuyerId = contractor.BuyerId, PaymentFormDays = contractor.PaymentDays, ContractorStatus = contractor.ContractorVerifyStatus
            };
            var answer = contractor.IsNew
                ? repository.SaveNew(document, document.ContractorActionGuid.ToString(), contractor.ContractorGUID.ToString(), false)
                : repository.Update(document, document.ContractorActionGuid.ToString(), contractor.ContractorGUID.ToString(), false);
            // The message is null on success; on failure it is the error's message, or the status
            // code's name when the answer has no error object.
            var message = answer.IsSucceed ? null : answer.Error?.Message ?? answer.StatusCode.ToString();
            contractor.ContractorSendStatus = answer.IsSucceed ? ContractorSendStatus.SendingSuccessful : ContractorSendStatus.SendingError;
            contractor.SendingErrorMsg = message ?? string.Empty;
            // IsToUpdate is cleared on success and kept as it was on failure, so a failed update
            // stays flagged for the next send.
            contractor.IsToUpdate = !answer.IsSucceed && contractor.IsToUpdate;
            dataAdapter.InsertOrReplace(contractor);
            // The bus message follows the store, so a listener that reloads the contractor sees
            // the new status.
            updateBus.SendMessage(new ContractorUpdateMessage(this, contractor.Id));
            // Model is the id the server sent back, or 0 when the answer has no value.
            return new OperationState<int> { IsCorrect = answer.IsSucceed, Message = message, Model = answer.Value?.Id ?? 0 };
        });

        public async Task<bool> CancelSending(int contractorId, bool withBuyer, bool askUser)
        {
            var contractor = dataAdapter.GetContractor(contractorId).Model;
            // Nothing changes when the contractor isn't stored or the user declines; with askUser
            // false no dialog is shown.
            if (contractor == null || (askUser && !await dialogService.ConfirmDialogAsync(resourceService.GetString("cancelSendingQuestion"))))
                return false;
            var changed = new List<BaseContractorModel> { contractor };
            // The buyer is added only when its id is positive, differs from the contractor's own
            // and the adapter finds it, so a contractor that is its own buyer is reset once.
            if (withBuyer && contractor.BuyerId > 0 && contractor.BuyerId != contractor.Id && dataAdapter.GetContractorOrBuyerByPK(contractor.BuyerId).Model is { } buyer)
                changed.Add(buyer);
            foreach (var c in changed)
            {
                c.ContractorSendStatus = ContractorSendStatus.Buffer;
                dataAdapter.InsertOrReplace(c);
                updateBus.SendMessage(new ContractorUpdateMessage(this, c.Id));
            }
            return true;
        }

        public async Task<bool> DeleteContractor(int contractorId)
        {
            // Model != true treats both false and a missing answer as "has documents" and shows
            // the message.
            if (dataAdapter.CanDeleteContractor(contractorId).Model != true)
            {
                await dialogService.MessageDialogAsync(resourceService.GetString("contractorHasDocuments"));
                return false;
            }
            return dataAdapter.DeleteContractor(contractorId).IsCorrect;
        }
    }
}
