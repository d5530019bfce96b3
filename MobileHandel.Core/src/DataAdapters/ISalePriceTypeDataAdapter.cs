/*
 * Extends the base adapter for sale price types with one bulk RemoveAndInsertAll call that takes
 * the full list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISalePriceTypeDataAdapter : IBaseDataAdapter<SalePriceType>
    {
        OperationState RemoveAndInsertAll(List<SalePriceType> items);
    }
}
