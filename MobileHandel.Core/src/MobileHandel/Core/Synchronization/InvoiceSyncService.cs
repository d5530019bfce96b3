using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>
    /// Stores the invoices the back office holds (all of them, or a contractor's, page by page),
    /// each over the one of its HMId on the device, but not over one still waiting to be sent.
    /// </summary>
    public class InvoiceSyncService : SyncService<IInvoiceMapper, IInvoiceDataAdapter>, IInvoiceSyncService
    {
        public InvoiceSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IInvoiceMapper mapper, IInvoiceDataAdapter dataAdapter) : base(statusService, repository, mapper, dataAdapter)
        {
        }

        public SyncStatus Synchronize(int step = 1, int steps = 1) => Run(SynchronizationParameters.ContractorInvoices, status =>
            Store(status, ReadPages(status, Repository.GetInvoicesCount, Repository.GetInvoiceList, nameof(Repository.GetInvoiceList))));

        /// <summary>A contractor's invoices, read by pages until a page comes short.</summary>
        public SyncStatus Synchronize(int contractorId) => Run(SynchronizationParameters.ContractorInvoices, status =>
        {
            var invoices = new List<MHInvoice>();
            ResponseResult<List<MHInvoice>> page;
            do
            {
                page = Repository.GetInvoiceListByContractorDate(contractorId, invoices.Count, PageSize);
                StatusService.SetIsNotSuccessIfNeeded(status, page, nameof(Repository.GetInvoiceListByContractorDate));
                if (!page.IsSucceed)
                    return;
                invoices.AddRange(page.Value ?? new List<MHInvoice>());
            }
            while (page.Value?.Count == PageSize);
            Store(status, invoices);
        });

        private void Store(SyncStatus status, List<MHInvoice> read)
        {
            if (read == null)
                return;
            var invoices = Mapper.Map(read);
            invoices.ForEach(i => i.Id = DataAdapter.GetInvoiceByHMId(i.HMId).Model?.Id ?? 0);
            Stored(status, DataAdapter.InsertOrReplaceAllNotSend(invoices));
        }
    }
}
