/*
 * Storage contract for ContractorAddress records that adds one list read for a given contractor
 * id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IContractorAddressDataAdapter : IBaseDataAdapter<ContractorAddress>
    {
        OperationState<List<ContractorAddress>> GetContractorAddress(int contractorId);
    }
}
