using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories;

/// <summary>
/// Async. The PDF arrives as raw bytes, and the print options travel with the document id.
/// </summary>
public interface IMobileHandelPdfRepository
{
    /// <summary>
    ///     Download document's pdf
    /// </summary>
    /// <param name="idDocument">Document hm id</param>
    /// <returns>Document pdf</returns>
    Task<ResponseResult<byte[]>> DownloadDocumentPdf(int idDocument, MHDocumentReportPrint documentReportPrint);
}
