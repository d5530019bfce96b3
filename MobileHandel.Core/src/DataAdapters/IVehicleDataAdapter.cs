/*
 * Declares Vehicle storage whose only added operation replaces the stored vehicles with a given
 * list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IVehicleDataAdapter : IBaseDataAdapter<Vehicle>
{
    OperationState RemoveAndInsertAll(List<Vehicle> models);
}
