/*
 * Looks up the default settings for a user, or the settings flagged IsToSend; in each case
 * FirstOrDefault returns only the first match, or null when none is stored.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The merchants' default document settings.</summary>
    public class DefaultSettingsDataAdapter : RealmDataAdapter<DefaultSettings>, IDefaultSettingsDataAdapter
    {
        public OperationState<DefaultSettings> GetSettingsForUser(int loggedUserId)
            => Run(() => Realm.All<DefaultSettings>().FirstOrDefault(s => s.UserId == loggedUserId));

        public OperationState<DefaultSettings> GetToSendSettings()
            => Run(() => Realm.All<DefaultSettings>().FirstOrDefault(s => s.IsToSend));
    }
}
