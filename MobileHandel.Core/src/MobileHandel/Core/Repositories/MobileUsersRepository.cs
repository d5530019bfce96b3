/*
 * Calls the MobileUsers controller. A successful OpenNewSession stores the session guid, which the
 * base class then adds as a header to later requests; CloseSession removes it.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    /// <summary>The user's session: the one opened is kept in the preferences and sent with every call.</summary>
    public class MobileUsersRepository : WebApiRepository, IMobileUsersRepository
    {
        public MobileUsersRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        public ResponseResult<string> OpenNewSession(string appGuid, string login, string password)
        {
            // The credentials go as a JSON body, not in the query; a guid already stored is still
            // sent as the header on this call.
            var result = Post<string>(new { appGuid, login, password });
            if (result.IsSucceed)
                PreferencesService.SessionGuid = result.Value;
            return result;
        }

        public ResponseResult<string> CloseSession()
        {
            var result = Post<string>(null);
            // Cleared only on success, so a failed close leaves the old guid in use.
            if (result.IsSucceed)
                PreferencesService.SessionGuid = null;
            return result;
        }

        public ResponseResult<DateTime> PingMe() => Get<DateTime>();
    }
}
