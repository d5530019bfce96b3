/*
 * Extends the base adapter for price lists with several ways to fetch one list (current, base,
 * minimum or by id) and a per-contractor listing, plus bulk inserts for list headers and their
 * product and contractor elements. The single-list getters share optional productId and kindId,
 * both defaulting to 0, and withChildren, defaulting to true.
 */
using System.Collections.Generic;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IPriceListDataAdapter : IBaseDataAdapter<PriceList>
    {
        OperationState<PriceList> GetCurrentPriceList(int productId = 0, int kindId = 0, bool withChildren = true);
        OperationState<PriceList> GetBasePriceList(int productId = 0, bool withChildren = true);
        OperationState<PriceList> GetPriceList(int id, int productId = 0, int kindId = 0, bool withChildren = true);
        OperationState<PriceList> GetMinPriceList(int productId = 0, int kindId = 0, bool withChildren = true);
        /// <summary>
        /// Both contractor id and contractor kind id are required here; only withChildren has a
        /// default.
        /// </summary>
        OperationState<List<PriceList>> GetAllPriceListsForContractor(int contractorId, int contractorKindId, bool withChildren = true);

        OperationState InsertAllVirtual(List<PriceList> models);
        OperationState InsertEmptyPriceLists(List<PriceList> models);
        /// <summary>
        /// Product elements use the extended element type, while InsertAllContractors takes the
        /// plain PriceListElement.
        /// </summary>
        OperationState InsertAllProducts(List<PriceListElementExt> models);
        OperationState InsertAllContractors(List<PriceListElement> models);
    }
}
