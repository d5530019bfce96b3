/*
 * Prepare records the contractor id, reads the contractor's name and loads the contractor's stored
 * addresses. Adding and tapping both go through Edit, which opens DeliveryAddressEditViewModel and
 * awaits its result. Add passes a new address that carries only the contractor id. The list is
 * reloaded from the store only when the editor returns a saved address.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>A contractor's delivery addresses stored on the device; one added, or one tapped changed.</summary>
    public class DeliveryAddressesViewModel : BaseViewModel, IMvxViewModel<int>
    {
        private int contractorId;

        public string ContractorName { get; private set; }
        public List<DeliveryAddress> Addresses { get; private set; } = new List<DeliveryAddress>();

        public IMvxAsyncCommand BackButtonCommand => new MvxAsyncCommand(() => NavigationService.Close(this));

        public IMvxAsyncCommand AddCommand => new MvxAsyncCommand(() => Edit(new DeliveryAddress { ContractorId = contractorId }));

        /// <summary>
        /// This synchronous command starts Edit and discards its task instead of awaiting it.
        /// </summary>
        public MvxCommand<DeliveryAddress> EditCommand => new MvxCommand<DeliveryAddress>(address => _ = Edit(address));

        public void Prepare(int parameter)
        {
            contractorId = parameter;
            ContractorName = Mvx.IoCProvider.Resolve<IContractorDataAdapter>().GetContractor(parameter).Model?.Name;
            LoadAddresses();
        }

        private void LoadAddresses()
        {
            // A null Model becomes an empty list, so the view never binds to null.
            Addresses = Mvx.IoCProvider.Resolve<IAddressDataAdapter>().GetByContractorId(contractorId).Model ?? new List<DeliveryAddress>();
            // The property's setter raises no change notification, so it has to be raised here
            // after the list is replaced.
            RaisePropertyChanged(nameof(Addresses));
        }

        private async Task Edit(DeliveryAddress address)
        {
            // A null result means the editor was left through Back, so there is nothing to reload.
            if (await NavigationService.Navigate<DeliveryAddressEditViewModel, DeliveryAddress, DeliveryAddress>(address) != null)
                LoadAddresses();
        }
    }
}
