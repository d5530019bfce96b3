/*
 * Replaces all stored vehicles with the list from a synchronization.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The synchronized vehicles.</summary>
    public class VehicleDataAdapter : RealmDataAdapter<Vehicle>, IVehicleDataAdapter
    {
        public OperationState RemoveAndInsertAll(List<Vehicle> models)
        {
            // If clearing fails, nothing is inserted and that failure is returned.
            var removed = RemoveAll();
            return removed.IsCorrect ? InsertOrReplaceWithChildren(models) : removed;
        }
    }
}
