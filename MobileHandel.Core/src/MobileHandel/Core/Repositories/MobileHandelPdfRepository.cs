/*
 * Fetches a document's PDF from the MobileHandelPdf controller.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class MobileHandelPdfRepository : WebApiRepository, IMobileHandelPdfRepository
    {
        public MobileHandelPdfRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        /// <summary>
        /// Posts the chosen print report as the JSON body with the document id in the query. The
        /// reply is read as a byte array without blocking.
        /// </summary>
        public Task<ResponseResult<byte[]>> DownloadDocumentPdf(int idDocument, MHDocumentReportPrint documentReportPrint) => PostAsync<byte[]>(documentReportPrint, new { idDocument });
    }
}
