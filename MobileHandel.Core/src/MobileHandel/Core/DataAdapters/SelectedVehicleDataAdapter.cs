/*
 * Keeps each user's chosen vehicles. Saving first clears the stored selection of every user found
 * in the incoming list, then stores the list through the base per-item insert.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The vehicles each user chose; a new selection replaces the user's former one.</summary>
    public class SelectedVehicleDataAdapter : RealmDataAdapter<SelectedVehicle>, ISelectedVehicleDataAdapter
    {
        public OperationState<List<SelectedVehicle>> GetCurrent(int userId)
            => Run(() => Realm.All<SelectedVehicle>().Where(v => v.UserId == userId).ToList());

        /// <summary>
        /// Stops at the first failed clear. Users cleared before it stay cleared, and nothing is
        /// inserted.
        /// </summary>
        public OperationState SaveSelection(List<SelectedVehicle> selections)
        {
            foreach (var userId in selections.Select(s => s.UserId).Distinct())
            {
                var cleared = ClearSelection(userId);
                if (!cleared.IsCorrect)
                    return cleared;
            }
            return InsertOrReplaceWithChildren(selections);
        }

        public OperationState ClearSelection(int userId)
            => Run(() => { var realm = Realm; realm.Write(() => realm.All<SelectedVehicle>().Where(v => v.UserId == userId).ToList().ForEach(realm.Remove)); return true; });
    }
}
