/*
 * Extends the base adapter for product filter models with a lookup of a single filter by user id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductFilterDataAdapter : IBaseDataAdapter<ProductFilterModel>
    {
        OperationState<ProductFilterModel> GetFilterByUserId(int id);
    }
}
