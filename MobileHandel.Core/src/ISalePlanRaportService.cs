/*
 * Sale plan reporting: a decimal progress value for the main menu, a synchronous sync call, and an
 * asynchronous refresh returning report rows for one contractor id.
 */
using MobileHandel.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces
{
    public interface ISalePlanRaportService
    {
        decimal GetProgressForMainMenu();

        void SynchronizeSalePlanRaport();

        Task<List<ContractorSaleRaportModel>> RefreshContractorSalePlan(int contractorId);
    }
}
