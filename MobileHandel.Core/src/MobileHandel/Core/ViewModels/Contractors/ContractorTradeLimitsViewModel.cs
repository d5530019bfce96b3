/*
 * Prepare records the contractor id and reads the contractor's name from the local data adapter,
 * so it must run before Initialize, which reads that id. Initialize asks the sync repository for
 * the trade limits on a worker thread and turns the answer into one text for the view. A failed
 * answer shows its error message, an answer with no positions shows the "noTradeLimits" resource,
 * and otherwise there is one line per position sorted by DayFrom.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Contractors
{
    /// <summary>A contractor's trade limits as the back office keeps them: per range of overdue days, the limit and what is used of it.</summary>
    public class ContractorTradeLimitsViewModel : BaseViewModel, IMvxViewModel<int>
    {
        private int contractorId;
        private string limitsText;

        public string ContractorName { get; private set; }

        public string LimitsText
        {
            get => limitsText;
            private set => SetProperty(ref limitsText, value);
        }

        public void Prepare(int parameter)
        {
            contractorId = parameter;
            // A contractor missing from the store gives a null Model, so ContractorName stays
            // null.
            ContractorName = Mvx.IoCProvider.Resolve<IContractorDataAdapter>().GetContractor(contractorId).Model?.Name;
        }

        public override Task Initialize() => Task.Run(() =>
        {
            var answer = Mvx.IoCProvider.Resolve<IMobileHandelSyncRepository>().GetContractorTradeLimits(contractorId);
            var positions = answer.IsSucceed ? answer.Value?.Positions : null;
            // In each line, an open-ended range (DayTo null) prints "…" and a missing
            // IndividualValue prints 0. For example, DayFrom 0, DayTo null, IndividualValue null
            // and used 120 go into "tradeLimitLine" as 0, "…", 0 and 120.
            LimitsText = !answer.IsSucceed ? answer.Error?.Message
                : positions == null || positions.Count == 0 ? ResourceService.GetString("noTradeLimits")
                : string.Join(Environment.NewLine, positions.OrderBy(p => p.DayFrom).Select(p => string.Format(ResourceService.GetString("tradeLimitLine"), p.DayFrom, p.DayTo?.ToString() ?? "…", p.IndividualValue ?? 0m, p.IndividualValueUsed)));
        });
    }
}
