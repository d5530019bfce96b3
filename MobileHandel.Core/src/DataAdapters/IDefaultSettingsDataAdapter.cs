/*
 * Storage contract for DefaultSettings, written with full namespaces. It adds a per-user lookup
 * and a parameterless read of settings to send.
 */
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDefaultSettingsDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.DefaultSettings>
    {
        OperationState<Core.Models.ObjectModels.DefaultSettings> GetSettingsForUser(int loggedUserId);
        OperationState<MobileHandel.Core.Models.ObjectModels.DefaultSettings> GetToSendSettings();
    }
}
