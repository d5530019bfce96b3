/*
 * Produces a search string for any BaseContractorModel.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;


namespace MobileHandel.Core.Interfaces.Mappers;

public interface IContractorSearchStringMapper
{
    string GetSearchString(BaseContractorModel contractor);
}
