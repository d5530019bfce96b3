/*
 * Extends the base adapter for product categories with a bulk RemoveAndInsertAll and a category
 * query shaped by a reservation mode, an on-stock flag and optional search text that defaults to
 * null.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductCategoryDataAdapter : IBaseDataAdapter<ProductCategory>
    {
        OperationState RemoveAndInsertAll(List<ProductCategory> models);
        OperationState<List<ProductCategory>> GetAllCategories(MH_ReservationCreate reservation, bool onlyOnStock, string textSearch = null);
    }
}
