/*
 * Extends the base price adapter with one lookup keyed by both contractor id and product id that
 * returns a single Price.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IPriceDataAdapter : IBaseDataAdapter<Price>
    {
        OperationState<Price> GetContractorLastPrice(int contractorId, int productId);
    }
}
