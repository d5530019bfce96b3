/*
 * Storage contract for the ObjectModels Dictionary. The type is written with its namespace because
 * that namespace is not imported and the name is shared with the generic Dictionary from
 * System.Collections.Generic. It adds a read by any IEnumerable of ids and a bulk write with
 * positions.
 */
using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDictionaryDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.Dictionary>
    {
        OperationState<List<Core.Models.ObjectModels.Dictionary>> GetAllByIds(IEnumerable<int> ids);
        OperationState RemoveAndInsertAllWithPosition(List<MobileHandel.Core.Models.ObjectModels.Dictionary> models);
    }
}
