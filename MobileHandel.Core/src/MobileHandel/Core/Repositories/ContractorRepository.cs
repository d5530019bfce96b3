/*
 * Sends contractor saves and verifications to the Contractor controller of the web API; each
 * method's own name picks its endpoint through the base class.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class ContractorRepository : WebApiRepository, IContractorRepository
    {
        public ContractorRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// Update and SaveNew send the same body and query; only their member names, and so their
        /// endpoints, differ.
        /// </summary>
        public ResponseResult<MHContractorSaveNew> Update(MHContractorSaveNew contractor, string actionGuid, string contractorGuid, bool newBuyer) => Post<MHContractorSaveNew>(contractor, new { actionGuid, contractorGuid, newBuyer });
        public ResponseResult<MHContractorSaveNew> SaveNew(MHContractorSaveNew contractor, string actionGuid, string contractorGuid, bool newBuyer) => Post<MHContractorSaveNew>(contractor, new { actionGuid, contractorGuid, newBuyer });
        /// <summary>
        /// The tuples go as a JSON body; Json.NET writes each one as an object with Item1 and Item2
        /// fields.
        /// </summary>
        public ResponseResult<List<MHContractorVerifyResult>> VerifyContractor(List<(MH_ContractorVerifyParameter, string)> parameters, int contractorId) => Post<List<MHContractorVerifyResult>>(parameters, new { contractorId });
    }
}
