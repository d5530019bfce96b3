/*
 * Adds to the base adapter for below-minimum price reasons a single bulk RemoveAndInsertAll call
 * that takes the complete list of reasons.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IPriceBelowMinimumReasonDataAdapter : IBaseDataAdapter<PriceBelowMinimumReason>
    {
        OperationState RemoveAndInsertAll(List<PriceBelowMinimumReason> items);
    }
}
