using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Contractors
{
    /// <summary>A contractor's sale report as the back office gives it (missing from the first commit): per period the current net sales and the previous year's, or the error.</summary>
    public class ContractorSaleRaportViewModel : BaseViewModel, IMvxViewModel<int>
    {
        private int contractorId;
        private string raportText;

        public string ContractorName { get; private set; }

        public string RaportText
        {
            get => raportText;
            private set => SetProperty(ref raportText, value);
        }

        public void Prepare(int parameter)
        {
            contractorId = parameter;
            ContractorName = Mvx.IoCProvider.Resolve<IContractorDataAdapter>().GetContractor(contractorId).Model?.Name;
        }

        public override async Task Initialize()
        {
            var raport = await Mvx.IoCProvider.Resolve<IMobileHandelSyncRepository>().GetContractorSaleRaportAsync(contractorId);
            RaportText = raport.IsSucceed ? string.Join(Environment.NewLine, raport.Value.Select(r => $"{r.Period}: {r.CurrentNet:N2} ({r.PrevNet:N2})")) : raport.Error?.Message;
        }
    }
}
