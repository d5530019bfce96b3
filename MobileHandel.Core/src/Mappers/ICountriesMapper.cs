/*
 * Builds local CountriesModel entries from the MH id-code-name view model, one at a time or as a
 * list; no reverse mapping is declared.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ICountriesMapper
{
    List<CountriesModel> Map(List<MH.ViewModels.MHIdCodeName> list);
    CountriesModel Map(MH.ViewModels.MHIdCodeName country);
}
