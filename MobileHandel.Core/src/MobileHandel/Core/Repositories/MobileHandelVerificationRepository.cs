/*
 * Checks the app's version against the web API.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class MobileHandelVerificationRepository : WebApiRepository, IMobileHandelVerificationRepository
    {
        public MobileHandelVerificationRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// appVersion goes as an integer query key to
        /// MobileHandelVerification/ValidateMobileVersion, and the reply is read as the versions
        /// model.
        /// </summary>
        public ResponseResult<MHAppVersions> ValidateMobileVersion(int appVersion) => Get<MHAppVersions>(new { appVersion });
    }
}
