/*
 * Maps contractor contacts between ContractorContact and MHContractorContact in both directions,
 * with a list overload each way so a whole contact list converts in one call.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IContractorContactMapper
{
    ContractorContact Map
        (
        MH.ViewModels.MHContractorContact contact
        );
    List<ContractorContact> Map
        (
        List<MH.ViewModels.MHContractorContact> modelsList
        );

    MH.ViewModels.MHContractorContact Map
        (
        ContractorContact
        contact
        );

    List<MH.ViewModels.MHContractorContact> Map
        (
        List<ContractorContact> modelsList
        );
}
