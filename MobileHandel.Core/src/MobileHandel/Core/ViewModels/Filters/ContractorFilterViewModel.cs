/*
 * Prepare copies the three flags of the incoming filter into a new model, so the caller's filter
 * is not touched while the user edits. ApplyCommand marks the copy as edited and closes with it as
 * the result. ClearCommand swaps in a default model and notifies the view, leaving the screen
 * open.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.Filters;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Filters
{
    /// <summary>
    /// Edits a copy of the contractor selector's filter; Apply hands it back marked edited, Clear
    /// empties it, leaving hands back nothing.
    /// </summary>
    public class ContractorFilterViewModel : BaseViewModel, IMvxViewModel<ContractorFilterModel, ContractorFilterModel>, IMvxViewModelResult<ContractorFilterModel>
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public ContractorFilterModel Filter { get; private set; }

        public IMvxAsyncCommand ApplyCommand => new MvxAsyncCommand(() =>
        {
            Filter.IsEdited = true;
            return NavigationService.Close(this, Filter);
        });

        /// <summary>
        /// The replacement has every flag at its default, and it is still applied only through
        /// ApplyCommand.
        /// </summary>
        public IMvxCommand ClearCommand => new MvxCommand(() =>
        {
            Filter = new ContractorFilterModel();
            RaisePropertyChanged(() => Filter);
        });

        /// <summary>
        /// A null parameter leaves all three flags false.
        /// </summary>
        public void Prepare(ContractorFilterModel parameter)
            => Filter = new ContractorFilterModel { OnlyWithUnpaidInvoices = parameter?.OnlyWithUnpaidInvoices ?? false, OnlyWithExpiredInvoices = parameter?.OnlyWithExpiredInvoices ?? false, OnlyNotSent = parameter?.OnlyNotSent ?? false };
    }
}
