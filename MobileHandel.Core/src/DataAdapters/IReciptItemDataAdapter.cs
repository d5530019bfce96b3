/*
 * Extends the base adapter for receipt items with one call that takes a sequence of items and
 * returns them as a reloaded list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IReciptItemDataAdapter : IBaseDataAdapter<ReciptItem>
    {
        OperationState<List<ReciptItem>> ReloadReciptsItems(IEnumerable<ReciptItem> list);
    }
}
