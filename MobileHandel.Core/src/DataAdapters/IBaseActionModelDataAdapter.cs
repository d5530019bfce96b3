/*
 * Storage contract for BaseActionModel rows. It adds a lookup by visit id and MerchantActionType,
 * a flag setter per action type, a single-action insert-or-replace and a parameterless list read.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IBaseActionModelDataAdapter : IBaseDataAdapter<BaseActionModel>
    {
        OperationState<List<BaseActionModel>> GetAllOpenCloseVisitActionsToSend();
        OperationState<BaseActionModel> GetActionByVisitIdAndType(int visitId, MerchantActionType actionType);
        OperationState SetActionsIsSending(MerchantActionType submitAnOrder, bool isSending);
        OperationState InsertOrReplaceAction(BaseActionModel action);
    }
}
