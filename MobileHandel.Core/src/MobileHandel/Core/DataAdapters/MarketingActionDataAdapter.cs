/*
 * Replaces the synced marketing actions in the Realm store as a whole, and reads back those whose
 * date range covers today; a null DateTo means the action has no end.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The marketing actions that the sync brings.</summary>
    public class MarketingActionDataAdapter : RealmDataAdapter<MarketingAction>, IMarketingActionDataAdapter
    {
        /// <summary>
        /// Clearing and adding share one write transaction, and update: true lets a repeated
        /// primary key overwrite instead of failing.
        /// </summary>
        public OperationState RemoveAndInsertAll(List<MarketingAction> models)
            => Run(() => { var realm = Realm; realm.Write(() => { realm.RemoveAll<MarketingAction>(); models.ForEach(m => realm.Add(m, true)); }); return true; });

        /// <summary>The actions in force today.</summary>
        public OperationState<List<MarketingAction>> GetCurrentMarketingActions()
            => Run(() => Realm.All<MarketingAction>().Where(a => a.DateFrom <= DateTime.Now && (a.DateTo == null || a.DateTo >= DateTime.Today)).ToList());
    }
}
