/*
 * Declares TaskDeliveryAddress queries scoped to a contractor, returning either all of that
 * contractor's addresses or one selected by hmId.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITaskDeliveryAddressDataAdapter : IBaseDataAdapter<TaskDeliveryAddress>
{
   OperationState<TaskDeliveryAddress> GetByHMId(int hmId, int contractorId);
   OperationState<List<TaskDeliveryAddress>> GetByContractorId(int contractorId);
}
