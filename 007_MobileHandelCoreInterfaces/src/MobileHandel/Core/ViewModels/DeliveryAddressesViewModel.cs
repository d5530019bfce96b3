using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>A contractor's delivery addresses stored on the device.</summary>
    public class DeliveryAddressesViewModel : BaseViewModel, IMvxViewModel<int>
    {
        public string ContractorName { get; private set; }
        public List<DeliveryAddress> Addresses { get; private set; } = new List<DeliveryAddress>();

        public IMvxAsyncCommand BackButtonCommand => new MvxAsyncCommand(() => NavigationService.Close(this));

        public void Prepare(int parameter)
        {
            var contractors = Mvx.IoCProvider.Resolve<IContractorDataAdapter>();
            ContractorName = contractors.GetContractor(parameter).Model?.Name;
            Addresses = contractors.GetAll<DeliveryAddress>().Model?.Where(a => a.ContractorId == parameter).ToList() ?? new List<DeliveryAddress>();
        }
    }
}
