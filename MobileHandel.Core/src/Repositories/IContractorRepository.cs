using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories;

/// <summary>
/// Server calls for contractors. Update and SaveNew take the same arguments and return the saved
/// contractor in a ResponseResult. VerifyContractor takes one (parameter type, value) pair per
/// identifier, so several identifiers for one contractor can be checked in a single call.
/// </summary>
public interface IContractorRepository
{
    /// <summary>
    ///     Save updated contractor
    /// </summary>
    /// <param name="contractor">Updated contractor information</param>
    /// <param name="actionGuid">Guid of action to which this contractor is attached. 
    /// Choose null if you want to create a solo contractor.</param>
    /// <param name="contractorGuid">Guid of old contractor</param>
    /// <param name="newBuyer">A flag that determines whether the contractor is the buyer or recipient on the document.
    /// <see langword="true"/> if Buyer; otherwise, <see langword="false" />.</param>
    ResponseResult<MHContractorSaveNew> Update(MHContractorSaveNew contractor, string actionGuid, string contractorGuid, bool newBuyer);

    /// <summary>
    ///     Save new contractor
    /// </summary>
    /// <param name="contractor">New contractor</param>
    /// <param name="actionGuid">Guid of action to which this contractor is attached. </param>
    /// <param name="contractorGuid">Guid of old contractor</param>
    /// <param name="newBuyer">A flag that determines whether the contractor is the buyer or recipient on the document.
    /// <see langword="true"/> if Buyer; otherwise, <see langword="false" />.</param>
    ResponseResult<MHContractorSaveNew> SaveNew(MHContractorSaveNew contractor, string actionGuid, string contractorGuid, bool newBuyer);

    /// <summary> 
    /// Weryfikacja podmiotu (sprawdza w ewidencji VAT i KRS). Wymagane jest połączenie z internetem, dodatkowo sprawdzenie odbywa się raz dziennie. 
    /// </summary>
    /// <param name="parameters"> Lista parametrów z typem parametru
    /// (NIP lub Regon)
    /// </param>
    /// <param name="contractorId">Contractor ID</param>
    ResponseResult<List<MHContractorVerifyResult>> VerifyContractor(List<(MH_ContractorVerifyParameter, string)> parameters, int contractorId);

}
