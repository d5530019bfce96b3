/*
 * Edits one trade action's description. Prepare keeps the action it is given, reads its contractor
 * for the shown name and, if the action has no customer yet, builds one from that contractor. Save
 * checks the description, writes a fresh TradeAction built from the kept one, then announces it on
 * the merchandising bus and closes. Prepare must run before Save, which reads the kept action.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// A trade or marketing action done at a contractor (missing from the first commit), new or
    /// not sent yet: its description, saved among the contractor's actions to be sent from his visit.
    /// </summary>
    public class MerchandisingActionViewModel : BaseViewModel, IMvxViewModel<TradeAction>
    {
        private readonly ITradeActionDataAdapter tradeActionDataAdapter;
        private TradeAction action;

        public MerchandisingActionViewModel(ITradeActionDataAdapter tradeActionDataAdapter)
        {
            this.tradeActionDataAdapter = tradeActionDataAdapter;
        }

        public string ContractorName { get; private set; }
        public string Description { get; set; }

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        /// <summary>The action to change, or a new one carrying only its contractor.</summary>
        public void Prepare(TradeAction parameter)
        {
            action = parameter;
            var contractor = Mvx.IoCProvider.Resolve<IContractorDataAdapter>().GetContractor(action.ContractorId).Model;
            ContractorName = contractor?.Name;
            // The ??= fills the customer only when it is missing, so an action that already has
            // one keeps it. When no contractor is found, a missing customer stays null.
            action.Customer ??= contractor == null ? null : new Buyer { Id = contractor.Id, Code = contractor.Code, Name = contractor.Name, Nip = contractor.Nip };
            Description = action.Description;
        }

        private async Task Save()
        {
            if (string.IsNullOrWhiteSpace(Description))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("merchandisingDescriptionRequired"));
                return;
            }
            // A new action (Id 0) is dated now, while an existing one keeps its date. A missing
            // Guid gets a fresh one, and the status goes back to NotSent whatever it was before.
            var saved = new TradeAction
            {
                Id = action.Id, ContractorId = action.ContractorId, Customer = action.Customer, TaskId = action.TaskId, DescriptionId = action.DescriptionId, Items = action.Items,
                Guid = action.Guid ?? Guid.NewGuid().ToString(), Date = action.Id == 0 ? DateTime.Now : action.Date, Description = Description.Trim(), DocumentStatus = DocumentStatus.NotSent
            };
            var state = tradeActionDataAdapter.InsertOrReplace(saved);
            // On a failed write the screen stays open and nothing is announced on the bus.
            if (!state.IsCorrect)
            {
                await DialogService.MessageDialogAsync(state.Message);
                return;
            }
            Mvx.IoCProvider.Resolve<IMerchandisingUpdateBus>().SendMessage(new MerchandisingUpdateMessage(this) { DocumentId = saved.Id });
            await NavigationService.Close(this);
        }
    }
}
