/*
 * Storage contract for contractors and buyers. Contractor is the adapter's own model, Buyer
 * records go through separate read and insert overloads, and BaseContractorModel appears where
 * either kind may be involved. Contractor listings are paged by fromIndex and count and narrowed
 * by a SelectorContractorMode and a ContractorFilterModel. One overload also takes a search
 * phrase.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IContractorDataAdapter : IBaseDataAdapter<Contractor>
    {
        OperationState<Contractor> GetContractor(int id);
        OperationState<Buyer> GetBuyer(int id);

        OperationState InsertOrReplaceWithChildren(List<Contractor> models);
        OperationState InsertOrReplaceWithChildren(List<Buyer> models);

        /// <summary>
        /// Takes the new model together with both the old contractor id and the old buyer id.
        /// </summary>
        OperationState UpdateDocumentsFromNewContractor(Contractor model, int oldContractorId, int oldBuyerId);

        OperationState<bool> CanDeleteContractor(int contractorId);
        OperationState DeleteContractor(int contractorId);
        OperationState InsertContractor(Contractor model);
        OperationState InsertContractor(Buyer model);
        OperationState<List<Contractor>> GetContractorsToSend();
        OperationState<List<Contractor>> GetNotSendedContractors();
        OperationState<BaseContractorModel> GetContractorOrBuyerByPK(int contractorId);
        /// <summary>
        /// fromIndex is an offset and count is a page size. For example, reading rows 20 to 39
        /// means fromIndex 20 with count 20.
        /// </summary>
        OperationState<List<Contractor>> GetContractors(int fromIndex, int count, SelectorContractorMode mode, ContractorFilterModel contractorFilter);
        OperationState<List<Contractor>> GetContractors(string searchPhase, int fromIndex, int count, SelectorContractorMode mode, ContractorFilterModel contractorFilter);
        OperationState<bool> CheckContractorIsBuyer(int contractorId);
        OperationState<int> GetBuyerContractorsCount(int buyerId);
        /// <summary>
        /// Returns a list of ContractorEditValidateModel entries rather than a bool, so one model
        /// can produce several results.
        /// </summary>
        OperationState<List<ContractorEditValidateModel>> VerifyUniqueContractor(BaseContractorModel model);
    }
}
