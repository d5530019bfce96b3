/*
 * Downloads an action's picture asynchronously from the MobileHandelPicture controller.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class MobileHandelPictureRepository : WebApiRepository, IMobileHandelPictureRepository
    {
        public MobileHandelPictureRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// The Guid goes in the query as its invariant string form; the result type admits a null
        /// array.
        /// </summary>
        public Task<ResponseResult<byte[]?>> DownloadPictureForAction(Guid imageGuid) => GetAsync<byte[]?>(new { imageGuid });
    }
}
