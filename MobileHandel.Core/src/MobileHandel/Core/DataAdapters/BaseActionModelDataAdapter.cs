/*
 * Keeps the merchant's actions in the Realm store and gives the sender those not yet sent, oldest
 * first. The IsSending flag keeps actions out of that list while a send of their type is under
 * way.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The day's and the visits' actions, kept until the back office takes them.</summary>
    public class BaseActionModelDataAdapter : RealmDataAdapter<BaseActionModel>, IBaseActionModelDataAdapter
    {
        /// <summary>The actions not sent and not being sent, oldest first.</summary>
        public OperationState<List<BaseActionModel>> GetAllOpenCloseVisitActionsToSend()
            => Run(() => Realm.All<BaseActionModel>().Where(a => !a.IsSent && !a.IsSending).OrderBy(a => a.ActionDate).ToList());

        public OperationState<BaseActionModel> GetActionByVisitIdAndType(int visitId, MerchantActionType actionType)
            => Run(() => Realm.All<BaseActionModel>().FirstOrDefault(a => a.VisitId == visitId && a.ActionType == actionType));

        /// <summary>
        /// Sets the flag on every stored action of that type, sent or not, in one write; actions
        /// left with true are not picked by GetAllOpenCloseVisitActionsToSend.
        /// </summary>
        public OperationState SetActionsIsSending(MerchantActionType submitAnOrder, bool isSending)
            => Run(() => { var realm = Realm; realm.Write(() => realm.All<BaseActionModel>().Where(a => a.ActionType == submitAnOrder).ToList().ForEach(a => a.IsSending = isSending)); return true; });

        public OperationState InsertOrReplaceAction(BaseActionModel action) => InsertOrReplace(action);
    }
}
