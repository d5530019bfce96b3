/*
 * Storage contract for CountriesModel rows. Its only addition is RemoveAndInsertAll, which takes
 * the whole list at once.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ICountriesDataAdapter : IBaseDataAdapter<CountriesModel>
    {
        OperationState RemoveAndInsertAll(List<CountriesModel> models);
    }
}
