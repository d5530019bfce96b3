/*
 * Declares WarehouseQuantitativeReservation storage with one added query returning the
 * reservations recorded for an order position id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IWarehouseQuantitativeReservationDataAdapter : IBaseDataAdapter<WarehouseQuantitativeReservation>
{
    OperationState<List<WarehouseQuantitativeReservation>> GetByOrderPositionId(int orderPositionId);
}
