/*
 * Storage contract for ContractorSaleRaportModel rows. The per-contractor read returns a
 * ContractorSaleRaportResult instead of the row type, and bulk writes go through
 * RemoveAndInsertAll.
 */
using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IContractorSaleRaportDataAdapter : IBaseDataAdapter<ContractorSaleRaportModel>
    {
        OperationState<ContractorSaleRaportResult> GetByContractorId(int value);
        OperationState RemoveAndInsertAll(List<ContractorSaleRaportModel> toReturn);
    }
}
