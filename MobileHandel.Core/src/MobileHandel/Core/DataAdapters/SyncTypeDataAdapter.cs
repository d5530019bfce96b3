/*
 * Queries the stored synchronization types, separating the built-in ones from those that belong to
 * one user. It can also delete all types that are not built-in.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The synchronization types: the built-in ones for every user, the back office's for theirs.</summary>
    public class SyncTypeDataAdapter : RealmDataAdapter<SyncTypeModel>, ISyncTypeDataAdapter
    {
        public OperationState<List<SyncTypeModel>> GetAll(int userId, bool includeBuiltIn = true)
            => Run(() => Realm.All<SyncTypeModel>().Where(t => t.IsBuiltIn ? includeBuiltIn : t.UserId == userId).ToList());

        public OperationState<List<SyncTypeModel>> GetAllWithoutStatus(int userId, ObjectStatus syncStatus)
            => Run(() => Realm.All<SyncTypeModel>().Where(t => (t.IsBuiltIn || t.UserId == userId) && t.Status != syncStatus).ToList());

        public OperationState<List<SyncTypeModel>> GetAllBuiltIn() => Run(() => Realm.All<SyncTypeModel>().Where(t => t.IsBuiltIn).ToList());

        public OperationState<List<SyncTypeModel>> GetAllBuiltIn(SynchronizationTypes syncType) => Run(() => Realm.All<SyncTypeModel>().Where(t => t.IsBuiltIn && t.SyncType == syncType).ToList());

        public OperationState RemoveAllWithoutBuiltIn()
            => Run(() =>
            {
                var realm = Realm;
                // Deletes the non-built-in types of every user, not only one user's, in a single
                // write.
                realm.Write(() => realm.RemoveRange(realm.All<SyncTypeModel>().Where(t => !t.IsBuiltIn)));
                return true;
            });
    }
}
