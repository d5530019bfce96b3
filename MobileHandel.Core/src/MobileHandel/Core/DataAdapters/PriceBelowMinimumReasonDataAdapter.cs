/*
 * Replaces the synced reasons for prices below the minimum as a whole in the Realm store.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The reasons for prices below the minimum that the sync brings.</summary>
    public class PriceBelowMinimumReasonDataAdapter : RealmDataAdapter<PriceBelowMinimumReason>, IPriceBelowMinimumReasonDataAdapter
    {
        /// <summary>
        /// Clearing and adding share one write transaction, and update: true lets a repeated
        /// primary key overwrite.
        /// </summary>
        public OperationState RemoveAndInsertAll(List<PriceBelowMinimumReason> items)
            => Run(() => { var realm = Realm; realm.Write(() => { realm.RemoveAll<PriceBelowMinimumReason>(); items.ForEach(m => realm.Add(m, true)); }); return true; });
    }
}
