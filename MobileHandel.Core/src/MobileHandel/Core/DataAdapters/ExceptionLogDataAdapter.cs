/*
 * Deletes one stored error log by id in a single write; an id no longer stored removes nothing,
 * and the call still returns true, so a repeated removal has no further effect.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The errors kept on the device until they are sent.</summary>
    public class ExceptionLogDataAdapter : RealmDataAdapter<ExceptionLog>, IExceptionLogDataAdapter
    {
        public OperationState RemoveExceptionLog(int id)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    var log = realm.Find<ExceptionLog>(id);
                    if (log != null)
                        realm.Remove(log);
                });
                return true;
            });
    }
}
