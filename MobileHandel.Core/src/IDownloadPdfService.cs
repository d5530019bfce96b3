/*
 * Saves PDF bytes under a file name and reports success as an awaited bool.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IDownloadPdfService
    {
        public Task<bool> SavePdfDocument(byte[] pdf, string filename);
    }
}
