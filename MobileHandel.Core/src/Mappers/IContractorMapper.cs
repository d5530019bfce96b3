/*
 * Maps contractors between the local Contractor model and several external shapes: the MH
 * contractor view model and its save-new variant in both directions, an SPaymentIssueContractor,
 * and the contractor models of two printer libraries. Save-new conversions use the separate name
 * MapContractorSave because, from a Contractor, they differ from Map only by return type, which C#
 * cannot overload on.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IContractorMapper
{
    Contractor Map(MH.ViewModels.MHContractor contractor);

    List<Contractor> Map(List<MH.ViewModels.MHContractor> modelsList);

    MH.ViewModels.MHContractor Map(Contractor contractor);
    List<MH.ViewModels.MHContractor> Map(List<Contractor> modelsList);
    MH.ViewModels.MHContractorSaveNew MapContractorSave(Contractor contractor);
    List<MH.ViewModels.MHContractorSaveNew> MapContractorSave(List<Contractor> modelsList);
    
    Contractor MapContractorSave(MH.ViewModels.MHContractorSaveNew contractor);
    List<Contractor> MapContractorSave(List<MH.ViewModels.MHContractorSaveNew> modelsList);

    /// <summary>
    /// Only the inbound direction is declared for SPaymentIssueContractor.
    /// </summary>
    Contractor Map(SPaymentIssueContractor contractor);

    /// <summary>
    /// The two printer libraries use different ContractorModel types, hence Map and MapLantevan from one
    /// base model.
    /// </summary>
    zaltelin.Printers.Core.Models.ContractorModel Map(BaseContractorModel contractorModel);

    zaltelin.Mobile.Printers.Lantevan.Core.Models.ContractorModel MapLantevan(BaseContractorModel contractorModel);
}
