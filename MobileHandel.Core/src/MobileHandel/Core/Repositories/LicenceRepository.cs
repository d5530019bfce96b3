/*
 * Reads the licence lists from the Licence controller.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class LicenceRepository : WebApiRepository, ILicenceRepository
    {
        public LicenceRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// Both calls take no arguments and differ only in name, which picks GetMainLicences or
        /// GetModuleLicences as the endpoint.
        /// </summary>
        public ResponseResult<List<MHLicence>> GetMainLicences() => Get<List<MHLicence>>();
        public ResponseResult<List<MHLicence>> GetModuleLicences() => Get<List<MHLicence>>();
    }
}
