/*
 * Storage contract for ContractorFilterModel records that adds a lookup of the filter by user id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IContractorFilterDataAdapter : IBaseDataAdapter<ContractorFilterModel>
    {
        OperationState<ContractorFilterModel> GetFilterByUserId(int id);
    }
}
