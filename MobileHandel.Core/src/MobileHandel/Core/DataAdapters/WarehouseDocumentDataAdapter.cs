/*
 * Reads warehouse documents made on the device, by task Id or by their own Id.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The warehouse documents made on the device, with their positions.</summary>
    public class WarehouseDocumentDataAdapter : RealmDataAdapter<WarehouseDocumentInModel>, IWarehouseDocumentDataAdapter
    {
        public OperationState<WarehouseDocumentInModel> GetByTaskId(int id)
            => Run(() => Realm.All<WarehouseDocumentInModel>().Where(d => d.TaskId == id).ToList().LastOrDefault());

        /// <summary>
        /// Get reports a missing id as an error.
        /// </summary>
        public OperationState<WarehouseDocumentInModel> GetById(int id) => Get(id);
    }
}
