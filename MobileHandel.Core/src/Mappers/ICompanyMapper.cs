/*
 * Maps Company records from the MH view model singly or as a list, and maps a single Company back;
 * that direction has no list overload.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ICompanyMapper
{
    Company Map(
        MH.ViewModels.MHCompany company
        );

    List<Company> Map(
        List<MH.ViewModels.MHCompany> modelsList);

    MH.ViewModels.MHCompany Map(Company company);
}
