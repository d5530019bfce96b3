/*
 * Maps distributors from the MH view model singly or as a list, and maps one Distributor back;
 * that direction has no list overload.
 */
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDistributorMapper
{
    Distributor Map(
        MH.ViewModels.MHDistributor distributor
        );

    List<Distributor> Map(
        List<MH.ViewModels.MHDistributor> distributors);

    MH.ViewModels.MHDistributor Map(
        Distributor distributor);
}
