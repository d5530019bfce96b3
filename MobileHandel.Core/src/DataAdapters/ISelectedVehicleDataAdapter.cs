/*
 * Manages per-user vehicle selections on top of the base adapter: read the current list for a user
 * id, save a list of selections, or clear them by user id.
 */
using System.Collections.Generic;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISelectedVehicleDataAdapter : IBaseDataAdapter<SelectedVehicle>
    {
        OperationState<List<SelectedVehicle>> GetCurrent(int userId);

        OperationState SaveSelection(List<SelectedVehicle> selections);

        OperationState ClearSelection(int userId);
    }
}
