/*
 * Fills a contractor's display fields once, in Prepare, from the data adapter by the id the screen
 * is opened with.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Contractors
{
    /// <summary>A contractor's details (missing from the first commit): code, name, tax number, address and verification status.</summary>
    public class ContractorDetailsViewModel : BaseViewModel, IMvxViewModel<int>
    {
        public string Code { get; private set; }
        public string Name { get; private set; }
        public string Nip { get; private set; }
        public string Address { get; private set; }
        public string VerifyStatus { get; private set; }

        public void Prepare(int parameter)
        {
            var c = Mvx.IoCProvider.Resolve<IContractorDataAdapter>().GetContractor(parameter).Model;
            // When no contractor is found every field stays null; the tax number gets a "NIP: "
            // prefix, the address is null when the contractor has none, and the status is its enum
            // value's description.
            if (c != null)
                (Code, Name, Nip, Address, VerifyStatus) = (c.Code, c.Name, $"NIP: {c.Nip}", c.Address?.FullAddress, zaltelin.Mobile.Core.ExtensionMethods.ExtensionMethods.GetDescription(c.ContractorVerifyStatus));
        }
    }
}
