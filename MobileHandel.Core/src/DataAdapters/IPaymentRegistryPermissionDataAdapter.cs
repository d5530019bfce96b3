/*
 * Extends the base adapter for payment register permissions with a bulk RemoveAndInsertAll and a
 * query keyed by the logged user's id that returns a list of permissions.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
	public interface IPaymentRegistryPermissionDataAdapter : IBaseDataAdapter<PaymentRegistryPermissionModel>
	{
        OperationState RemoveAndInsertAll(List<PaymentRegistryPermissionModel> items);
        OperationState<List<PaymentRegistryPermissionModel>> GetByMobileUserIdAndHasAccess(int loggedUserId);
    }
}
